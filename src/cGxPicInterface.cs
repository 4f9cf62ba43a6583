using System;
using System.Data;
using AxGxPictureLib;

namespace GxPictureSample
{
    /// <summary>
    /// This enum lists the available device IDs.
    /// </summary>
    internal enum DeviceID
    {
        /// <summary>
        /// These values have to match the IDs reported by the control's Devices list and passed to
        /// StartDevice and StopDevice.
        /// </summary>
        GXIMAGE_ACQUSITION_UNKNOWN = 0x00,
        GXIMAGE_ACQUSITION_DENOPTIX = 0x01,
        GXIMAGE_ACQUSITION_VISUALIX = 0x02,
        GXIMAGE_ACQUSITION_FWT = 0x03,
        GXIMAGE_ACQUSITION_DDE = 0x04,
        GXIMAGE_ACQUSITION_DPI = 0x05,
        GXIMAGE_ACQUSITION_DUMMY = 0x06,
        GXIMAGE_ACQUSITION_EHD = 0x07,
        GXIMAGE_ACQUSITION_DIGEXAM = 0x08,
        GXIMAGE_ACQUSITION_QUADSCANNER = 0x09,
        GXIMAGE_ACQUSITION_GXS700 = 0x0A
    }

    /// <summary>
    /// This enum lists the device states.
    /// </summary>
    internal enum DeviceState
    {
        /// <summary>
        /// These values have to match the codes returned by the control's CtlState, which State
        /// exposes as a raw short. Acquisition states run from 0x00 to 0x0B and camera states from
        /// 0x14 to 0x1E. No value is defined between 0x0C and 0x13.
        /// </summary>
        STATE_ACQ_CLOSED = 0x00,
        STATE_ACQ_FATAL_ERROR = 0x01,
        STATE_ACQ_NO_SCANNER = 0x02,
        STATE_ACQ_INITIALIZING = 0x03,
        STATE_ACQ_DIAGNOSTICS = 0x04,
        STATE_ACQ_DOOR_OPEN = 0x05,
        STATE_ACQ_IDLE = 0x06,
        STATE_ACQ_THETA_STARTING = 0x07,
        STATE_ACQ_THETA_SPINNING = 0x08,
        STATE_ACQ_SCANNING = 0x09,
        STATE_ACQ_SCAN_STOPPING = 0x0A,
        STATE_ACQ_THETA_STOPPING = 0x0B,
        STATE_CAMERA_CLOSED = 0x14,
        STATE_CAMERA_LIVE_VIDEO = 0x15,
        STATE_CAMERA_OFF = 0x16,
        STATE_CAMERA_ON = 0x17,
        STATE_CAMERA_ON_HANDLE = 0x18,
        STATE_CAMERA_OFF_HANDLE = 0x19,
        STATE_CAMERA_FREEZED = 0x1A,
        STATE_CAMERA_ERROR = 0x1B,
        STATE_CAMERA_CAPTURE = 0x1C,
        STATE_CAMERA_FREEZESWITCH = 0x1D,
        STATE_CAMERA_GRABSWITCH =0x1E
    }

    /// <summary>
    /// This class encapsulates the GxPicture wrapper methods for providing a 
    /// common interface for all controls.  This can include generic methods,
    /// or methods for a specific device.
    /// </summary>
    class cGxPicInterface
    {
        /// <summary>
        /// Every member of this class reads from or acts on this one control. Values such as
        /// SerialNumber and State therefore follow whichever device was selected last.
        /// </summary>
        private AxGxPictureCtrl objGxPictureCtrl;

        /// <summary>
        /// Create an instance for a GxPictureCtrl control.
        /// </summary>
        /// <param name="objAxGxPictureCtrl"></param>
        public cGxPicInterface(AxGxPictureCtrl objAxGxPictureCtrl)
        {
            try
            {
                this.objGxPictureCtrl = objAxGxPictureCtrl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get the magnification.
        /// </summary>
        internal float Magnification
        {
            // Like the other image properties below, this is read live from the control on every
            // access and is not cached.
            get { return objGxPictureCtrl.Magnification; }
        }

        /// <summary>
        /// Get the exposure dose.
        /// </summary>
        internal short ExposureDose
        {
            get { return objGxPictureCtrl.Exposure_Dose; }
        }

        /// <summary>
        /// Get the exposure time in milliseconds.
        /// </summary>
        internal short Exposurems
        {
            get { return objGxPictureCtrl.Exposure_ms; }
        }

        /// <summary>
        /// Get the exposure tube current in mA.
        /// </summary>
        internal short ExposuremA
        {
            get { return objGxPictureCtrl.Exposure_mA; }
        }

        /// <summary>
        /// Get the exposure tube voltage in kV.
        /// </summary>
        internal short ExposurekV
        {
            get { return objGxPictureCtrl.Exposure_kV; }
        }

        /// <summary>
        /// Get minimum histogram value.
        /// </summary>
        internal short MinHistogram
        {
            get { return objGxPictureCtrl.MinHistogram; }
        }

        /// <summary>
        /// Get maximum histogram value.
        /// </summary>
        internal short MaxHistogram
        {
            get { return objGxPictureCtrl.MaxHistogram; }
        }

        /// <summary>
        /// Get the image projection.
        /// </summary>
        internal string Projection
        {
            get { return objGxPictureCtrl.Projection; }
        }

        /// <summary>
        /// Get the image width.
        /// </summary>
        internal int Width
        {
            get { return objGxPictureCtrl.ImageWidth; }
        }

        /// <summary>
        /// Get the image height.
        /// </summary>
        internal int Height
        {
            get { return objGxPictureCtrl.ImageHeight; }
        }

        /// <summary>
        /// Get the image resolution.
        /// </summary>
        internal float Resolution
        {
            get { return objGxPictureCtrl.Resolution; }
        }

        /// <summary>
        /// Get the image modality.
        /// </summary>
        internal string Modality
        {
            get { return objGxPictureCtrl.Modality; }
        }

        /// <summary>
        /// Get the High Resolution flag.
        /// </summary>
        internal bool HighResolution
        {
            // The control returns a numeric flag. Any nonzero value maps to true.
            get { return Convert.ToBoolean(objGxPictureCtrl.HighResolution); }
        }

        /// <summary>
        /// Get the HDI.
        /// </summary>
        internal int HDI
        {
            get { return objGxPictureCtrl.HDI; }
        }

        /// <summary>
        /// Opens the GxPicture about dialog.
        /// </summary>
        internal void about()
        {
            try
            {
                objGxPictureCtrl.AboutBox();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Gets the pixel size of the image.
        /// </summary>
        internal float PixelSize
        {
            get { return objGxPictureCtrl.PixelSize; }
        }

        /// <summary>
        /// Returns a datatable object containing connected device details.
        /// </summary>
        /// <returns>DataTable object</returns>
        internal DataTable getDeviceList()
        {
            DataTable dtDevice = new DataTable("DeviceList");

            try
            {
                DataColumn dcIndex = new DataColumn("Index", System.Type.GetType("System.Int32"));
                DataColumn dcDeviceID = new DataColumn("Device ID", System.Type.GetType("System.Int32"));
                DataColumn dcDeviceName = new DataColumn("Device Name", System.Type.GetType("System.String"));
                DataColumn dcFriendlyName = new DataColumn("Friendly Name", System.Type.GetType("System.String"));
                DataColumn dcModality = new DataColumn("Modality", System.Type.GetType("System.String"));
                // The installed flag is kept as the text "Yes" or "No" rather than as a bool, so
                // sorting and filtering work on those strings.
                DataColumn dcIsInstalled = new DataColumn("IsInstalled", System.Type.GetType("System.String"));
                DataColumn dcSerialNumber = new DataColumn("SerialNumber", System.Type.GetType("System.String"));

                // This order fixes the positions 0 to 6 used by the rowDev assignments in the
                // loop.
                dtDevice.Columns.Add(dcIndex);
                dtDevice.Columns.Add(dcDeviceID);
                dtDevice.Columns.Add(dcDeviceName);
                dtDevice.Columns.Add(dcFriendlyName);
                dtDevice.Columns.Add(dcModality);
                dtDevice.Columns.Add(dcIsInstalled);
                dtDevice.Columns.Add(dcSerialNumber);
                
                DataRow rowDev;
                String deviceName;
                bool bInstalled;

                // Device positions run from Count down to 1, so the list is 1-based and the rows
                // come out in reverse order. If Count is 0 the loop never runs and an empty table
                // with all seven columns is returned.
                for (short i = objGxPictureCtrl.Devices.Count; i > 0; i--)
                {
                    deviceName = objGxPictureCtrl.Devices.get_DeviceName(i);

                    rowDev = dtDevice.NewRow();

                    // Cells are set by position, so they depend on the order of the Columns.Add
                    // calls above. Reordering those calls would put values under the wrong
                    // headings. The short index is stored in an Int32 column.
                    rowDev[0] = i;
                    rowDev[1] = objGxPictureCtrl.Devices.get_DeviceID(i);
                    rowDev[2] = deviceName;
                    rowDev[3] = objGxPictureCtrl.Devices.get_FriendlyName(i);
                    rowDev[4] = objGxPictureCtrl.Devices.get_Modality(i);

                    // The device must be selected before SerialNumber is read below, because
                    // SerialNumber is a property of the control and not of a device index. After
                    // the loop, the device at position 1 is left selected. The ID is narrowed to
                    // short to fit Select.
                    objGxPictureCtrl.Select((short)objGxPictureCtrl.Devices.get_DeviceID(i));

                    // IsInstalled is queried by device name, not by index or ID. A nonzero result
                    // counts as installed.
                    bInstalled = Convert.ToBoolean(objGxPictureCtrl.IsInstalled(deviceName));
                    
                    if (bInstalled)
                    {
                        rowDev[5] = "Yes";
                    }
                    else
                    {
                        rowDev[5] = "No";
                    }

                    // This reads whatever device the Select call above made current, so it has to
                    // stay after that call.
                    rowDev[6] = objGxPictureCtrl.SerialNumber;

                    dtDevice.Rows.Add(rowDev);
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            return dtDevice;
        }

        /// <summary>
        /// Gets the device properties dialog.
        /// </summary>
        internal void getProperties()
        {
            try
            {
                objGxPictureCtrl.DisplayProperties();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Selects a specified device.
        /// </summary>
        internal void selectDevice(short iIndex)
        {
            try
            {
                // The argument is passed straight through to Select. getDeviceList passes a device
                // ID to the same Select call.
                objGxPictureCtrl.Select(iIndex);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Starts a selected device.
        /// </summary>
        internal void startDevice(int iDeviceID)
        {
            try
            {
                // The device is identified here by its ID, not by its row index in the device
                // list.
                objGxPictureCtrl.StartDevice(iDeviceID);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Stops a selected device.
        /// </summary>
        internal void stopDevice(int iDeviceID)
        {
            try
            {
                objGxPictureCtrl.StopDevice(iDeviceID);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Gets the state of a selected device.
        /// </summary>
        internal short State
        {
            get { return objGxPictureCtrl.CtlState; }
        }

        /// <summary>
        /// Gets the bits per pixel used for a selected device.
        /// </summary>
        internal short BitsPerPixel
        {
            get { return objGxPictureCtrl.BitsPerPixel; }
        }
    }
}
