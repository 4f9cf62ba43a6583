// Stand-in for the ActiveX control AxGxPictureLib.AxGxPictureCtrl and the imaging devices behind it.
// The real control is an SDK, and its devices are hardware, that can't be had here. This plain
// replacement holds only the members that src/ calls: it reads the registered devices from a text
// file (GXPICTURE_DEVICES, else GxPictureDevices.txt beside the program) and, while a device is
// started, acquires each image file that appears in an inbox folder (GXPICTURE_INBOX, else inbox/
// beside the program).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxGxPictureLib
{
    /// <summary>
    /// Handler of the ImageReadyFile event.
    /// </summary>
    public delegate void _IGxPictureEvents_ImageReadyFileEventHandler(object sender, _IGxPictureEvents_ImageReadyFileEvent e);

    /// <summary>
    /// Arguments of the ImageReadyFile event: the image file, the acquiring device's ID and its modality.
    /// </summary>
    public class _IGxPictureEvents_ImageReadyFileEvent
    {
        public string sName;
        public int nSource;
        public string sModality;
    }

    /// <summary>
    /// One registered device, a line of the registration file. The properties carry the names of the
    /// file's header, so the properties dialog shows and edits them.
    /// </summary>
    public class GxPictureDevice
    {
        public int ID { get; set; }
        public string DeviceName { get; set; }
        public string FriendlyName { get; set; }
        public string Modality { get; set; }
        public int Installed { get; set; }
        public string SerialNumber { get; set; }
        public short kV { get; set; }
        public short mA { get; set; }
        public short ms { get; set; }
        public short Dose { get; set; }
        public float Magnification { get; set; }
        public string Projection { get; set; }
        public int HighResolution { get; set; }
        public int HDI { get; set; }
    }

    /// <summary>
    /// The registered devices, at positions 1 to Count.
    /// </summary>
    public class GxPictureDevices
    {
        internal List<GxPictureDevice> lstDevices = new List<GxPictureDevice>();

        public short Count
        {
            get { return (short)lstDevices.Count; }
        }

        public string get_DeviceName(short iIndex)
        {
            return lstDevices[iIndex - 1].DeviceName;
        }

        public int get_DeviceID(short iIndex)
        {
            return lstDevices[iIndex - 1].ID;
        }

        public string get_FriendlyName(short iIndex)
        {
            return lstDevices[iIndex - 1].FriendlyName;
        }

        public string get_Modality(short iIndex)
        {
            return lstDevices[iIndex - 1].Modality;
        }
    }

    /// <summary>
    /// The control: the current device, the started devices, and the values of the last acquired image.
    /// </summary>
    public class AxGxPictureCtrl : Control
    {
        private const string strHeader = "ID;DeviceName;FriendlyName;Modality;Installed;SerialNumber;kV;mA;ms;Dose;Magnification;Projection;HighResolution;HDI";
        private static readonly PropertyInfo[] objFields = strHeader.Split(';').Select(typeof(GxPictureDevice).GetProperty).ToArray();

        private string strDataPath;
        private string strInbox;
        private GxPictureDevice objCurrent;
        private GxPictureDevice objImageDevice = new GxPictureDevice();
        private List<GxPictureDevice> lstStarted = new List<GxPictureDevice>();
        private HashSet<string> setKnownFiles = new HashSet<string>();
        private Timer objTimer = new Timer();

        public event _IGxPictureEvents_ImageReadyFileEventHandler ImageReadyFile;

        /// <summary>
        /// Reads the registration data.
        /// </summary>
        public AxGxPictureCtrl()
        {
            strDataPath = Environment.GetEnvironmentVariable("GXPICTURE_DEVICES") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GxPictureDevices.txt");
            strInbox = Path.GetFullPath(Environment.GetEnvironmentVariable("GXPICTURE_INBOX") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inbox"));
            Devices = new GxPictureDevices();
            foreach (string strLine in File.ReadAllLines(strDataPath).Skip(1).Where(s => s.Trim().Length > 0))
            {
                string[] strValues = strLine.Split(';');
                GxPictureDevice objDevice = new GxPictureDevice();
                for (int i = 0; i < objFields.Length; i++)
                {
                    objFields[i].SetValue(objDevice, Convert.ChangeType(strValues[i], objFields[i].PropertyType, CultureInfo.InvariantCulture));
                }
                Devices.lstDevices.Add(objDevice);
            }
            objTimer.Interval = 200;
            objTimer.Tick += new EventHandler(objTimer_Tick);
        }

        public GxPictureDevices Devices { get; private set; }

        public string Description
        {
            get { return "Stand-in control from stubs/"; }
        }

        public string SerialNumber
        {
            get { return objCurrent == null ? "" : objCurrent.SerialNumber; }
        }

        public short CtlState
        {
            get { return (short)(lstStarted.Contains(objCurrent) ? 0x06 : 0x00); }
        }

        public int ImageWidth { get; private set; }
        public int ImageHeight { get; private set; }
        public short BitsPerPixel { get; private set; }
        public float Resolution { get; private set; }
        public float PixelSize { get; private set; }
        public short MinHistogram { get; private set; }
        public short MaxHistogram { get; private set; }

        public string Modality
        {
            get { return objImageDevice.Modality; }
        }

        public short Exposure_kV
        {
            get { return objImageDevice.kV; }
        }

        public short Exposure_mA
        {
            get { return objImageDevice.mA; }
        }

        public short Exposure_ms
        {
            get { return objImageDevice.ms; }
        }

        public short Exposure_Dose
        {
            get { return objImageDevice.Dose; }
        }

        public float Magnification
        {
            get { return objImageDevice.Magnification; }
        }

        public string Projection
        {
            get { return objImageDevice.Projection; }
        }

        public int HighResolution
        {
            get { return objImageDevice.HighResolution; }
        }

        public int HDI
        {
            get { return objImageDevice.HDI; }
        }

        /// <summary>
        /// Makes the device with this ID the current one.
        /// </summary>
        public void Select(short iDeviceID)
        {
            objCurrent = Devices.lstDevices.FirstOrDefault(d => d.ID == iDeviceID);
        }

        /// <summary>
        /// Returns 1 when the device of this name is marked installed, else 0.
        /// </summary>
        public int IsInstalled(string strDeviceName)
        {
            return Devices.lstDevices.Any(d => d.DeviceName == strDeviceName && d.Installed != 0) ? 1 : 0;
        }

        /// <summary>
        /// Starts the installed device with this ID: image files that appear in the inbox from now
        /// on are acquired for it.
        /// </summary>
        public void StartDevice(int iDeviceID)
        {
            GxPictureDevice objDevice = Devices.lstDevices.FirstOrDefault(d => d.ID == iDeviceID && d.Installed != 0);
            if (objDevice == null)
            {
                throw new InvalidOperationException("No installed device has the ID " + iDeviceID + ".");
            }
            Directory.CreateDirectory(strInbox);
            setKnownFiles.UnionWith(Directory.GetFiles(strInbox));
            lstStarted.Remove(objDevice);
            lstStarted.Add(objDevice);
            objTimer.Start();
        }

        /// <summary>
        /// Stops the device with this ID.
        /// </summary>
        public void StopDevice(int iDeviceID)
        {
            lstStarted.RemoveAll(d => d.ID == iDeviceID);
            objTimer.Enabled = lstStarted.Count > 0;
        }

        /// <summary>
        /// Acquires each new image file of the inbox for the device started last.
        /// </summary>
        private void objTimer_Tick(object sender, EventArgs e)
        {
            foreach (string strFile in Directory.GetFiles(strInbox).Where(s => !setKnownFiles.Contains(s)))
            {
                if (!readImage(strFile))
                {
                    continue;
                }
                setKnownFiles.Add(strFile);
                objImageDevice = lstStarted.Last();
                if (ImageReadyFile != null)
                {
                    ImageReadyFile(this, new _IGxPictureEvents_ImageReadyFileEvent { sName = strFile, nSource = objImageDevice.ID, sModality = objImageDevice.Modality });
                }
            }
        }

        /// <summary>
        /// Reads the image's values from the file. Returns false while the file does not open as an
        /// image, for instance while it is still being written.
        /// </summary>
        private bool readImage(string strFile)
        {
            try
            {
                using (Bitmap objImage = new Bitmap(strFile))
                {
                    BitmapData objData = objImage.LockBits(new Rectangle(0, 0, objImage.Width, objImage.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    int[] iPixels = new int[objImage.Width * objImage.Height];
                    Marshal.Copy(objData.Scan0, iPixels, 0, iPixels.Length);
                    objImage.UnlockBits(objData);
                    int[] iGray = iPixels.Select(p => (((p >> 16) & 0xFF) + ((p >> 8) & 0xFF) + (p & 0xFF)) / 3).ToArray();

                    ImageWidth = objImage.Width;
                    ImageHeight = objImage.Height;
                    BitsPerPixel = (short)Image.GetPixelFormatSize(objImage.PixelFormat);
                    Resolution = objImage.HorizontalResolution;
                    PixelSize = 25.4f / Resolution;
                    MinHistogram = (short)iGray.Min();
                    MaxHistogram = (short)iGray.Max();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the current device's record in a modal dialog, where its values can be changed.
        /// </summary>
        public void DisplayProperties()
        {
            if (objCurrent == null)
            {
                throw new InvalidOperationException("No device is selected.");
            }
            using (Form frmProperties = new Form())
            {
                PropertyGrid pgdDevice = new PropertyGrid();
                pgdDevice.Dock = DockStyle.Fill;
                pgdDevice.SelectedObject = objCurrent;
                frmProperties.Text = objCurrent.FriendlyName + " Properties";
                frmProperties.Controls.Add(pgdDevice);
                frmProperties.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the registration data, with the changes made in the properties dialog, back to its file.
        /// </summary>
        public void Commit()
        {
            IEnumerable<string> strLines = Devices.lstDevices.Select(d => string.Join(";", objFields.Select(f => Convert.ToString(f.GetValue(d), CultureInfo.InvariantCulture))));
            File.WriteAllLines(strDataPath, new[] { strHeader }.Concat(strLines));
        }

        /// <summary>
        /// Shows the Description in a modal box.
        /// </summary>
        public void AboutBox()
        {
            MessageBox.Show(Description, "About");
        }
    }
}
