/*
 * Hosts an ActiveX picture control in a Windows Forms window, lists its registered devices in a
 * grid and shows the metadata of each image the control reports. Load must create the control
 * before building the cGxPicInterface wrapper around it, then binds the device list and disables
 * the device buttons when the list is empty. The handlers share three fields. iSelectedDeviceID is
 * set by both row entry and the image-ready event, iImageAcquiredDeviceId only by the image-ready
 * event, and strImagePath holds the last image path. getSelectedDeviceDetails fills the Image Info
 * labels for one device ID and then calls updateStatus, which derives the connection text from the
 * control's SerialNumber.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AxGxPictureLib;

namespace GxPictureSample
{
    public partial class frmSDKSample_Sensors : Form
    {
        /// <summary>
        /// Wrapper built in Load around the ActiveX control; every handler except Exit and Commit
        /// calls through it, so if Load fails before assigning it, those calls throw and their
        /// catch blocks show the message.
        /// </summary>
        cGxPicInterface objGxPictureInterface;
        /// <summary>
        /// Created in code, not by the designer, and never added to the form's Controls; its
        /// ImageReadyFile event drives the image display and its SerialNumber drives the status
        /// label.
        /// </summary>
        private AxGxPictureCtrl objaxGxPictureCtrl;
        /// <summary>
        /// Path of the last file reported by ImageReadyFile; reused as both the Name label and the
        /// picture box source whenever details are redrawn.
        /// </summary>
        String strImagePath;
        /// <summary>
        /// Written by row entry and by the image-ready event, read by start, stop and updateStatus;
        /// it is 0 until either of those runs.
        /// </summary>
        Int16 iSelectedDeviceID;
        /// <summary>
        /// Written only in the image-ready handler; row entry compares it with the selection, so
        /// details are shown only for the device that produced the last image.
        /// </summary>
        Int16 iImageAcquiredDeviceId;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmSDKSample_Sensors()
        {
            //Initialize form controls
            InitializeComponent();
        }

        /// <summary>
        /// btnExit control
        /// Click Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Exits the whole application, not just this form.
            Application.Exit();
        }

        /// <summary>
        /// FormLoad Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGxPictSampleApp_Load(object sender, EventArgs e)
        {
            // Any setup failure is shown as a message, but the zero-count check below still runs;
            // if the failure comes before CountLabel is set, it keeps its designer text "0" and
            // the device buttons are disabled.
            try
            {
                //Enable Visual Style
                Application.EnableVisualStyles();

                //Instantiate object of ActiveX control and Constructor
                createActivexControl();
                // Must follow createActivexControl, because the wrapper is given the control
                // instance that method creates.
                objGxPictureInterface = new cGxPicInterface(objaxGxPictureCtrl);
                // The table's second column holds the device ID; the row-entry and image-ready
                // handlers read it as Cells[1].
                DataTable dtbl = objGxPictureInterface.getDeviceList();

                //Bind dataTble with DataGridView dataSource
                dgvDeviceList.DataSource = dtbl;
                //number of registered devices
                CountLabel.Text = dgvDeviceList.Rows.Count.ToString("0");
                //Get the Description from the SDK
                lblDescrption.Text = objaxGxPictureCtrl.Description;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
            
            //if registered devices = 0, disable relevent button controls     
            if (CountLabel.Text.Equals("0"))
            {
                // Only these five buttons are disabled; About and Exit stay usable. The count and
                // these states are set only here, so later list refreshes don't change them.
                btnCommit.Enabled = false;
                btnProperties.Enabled = false;
                btnStartDevice.Enabled = false;
                btnStopDevice.Enabled = false;
                btnUpdateDevInfo.Enabled = false;
            }
        }

        /// <summary>
        /// create Activex Control
        /// </summary>
        private void createActivexControl()
        {
            // CreateControl creates the ActiveX control even though it is never placed on the
            // form, and the event handler is attached right after so image events reach this form.
            try
            {
                //Instantiate object of ActiveX control
                objaxGxPictureCtrl = new AxGxPictureCtrl();
                //Create active x controls
                objaxGxPictureCtrl.CreateControl();
                //Image ready to file event
                objaxGxPictureCtrl.ImageReadyFile += new _IGxPictureEvents_ImageReadyFileEventHandler(objaxGxPictureCtrl_ImageReadyFile);
            }
            catch (Exception ex)
            {
                // Rethrown to the Load handler, whose catch shows the message.
                throw ex;
            }
        }

        /// <summary>
        /// btnProperties control
        /// Click Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProperties_Click(object sender, EventArgs e)
        {
            // No device ID is passed here, unlike start and stop.
            try
            {
                //get properties of resgistered device
                objGxPictureInterface.getProperties();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// get the selected device details
        /// </summary>
        private void getSelectedDeviceDetails(Int16 iSelectedID)
        {
            // "N/A" marks a field this device type does not report, while the default branch uses
            // empty strings to mean no image is shown for the selection.
            const string strNA = "N/A";
            
            // Exceptions are rethrown to the calling handler (image-ready or row entry), which
            // shows them in a message box.
            try
            {
                //depending on the selected device state set the correcsponding Image properties
                switch ((DeviceID)iSelectedID)
                {
                    //Directview
                    case DeviceID.GXIMAGE_ACQUSITION_DDE:
                        // Only this branch reads Projection and Magnification; kV, mA and ms are
                        // read here and in the DIGEXAM branch.
                        lblProjection.Text     = objGxPictureInterface.Projection;
                        lblMaxHist.Text        = strNA;
                        lblMinHist.Text        = strNA;
                        lblDose.Text           = strNA;
                        lblkV.Text             = objGxPictureInterface.ExposurekV.ToString();
                        lblmA.Text             = objGxPictureInterface.ExposuremA.ToString();
                        lblms.Text             = objGxPictureInterface.Exposurems.ToString();
                        lblWidth.Text          = objGxPictureInterface.Width.ToString();
                        lblHeight.Text         = objGxPictureInterface.Height.ToString();
                        lblMagnification.Text  = objGxPictureInterface.Magnification.ToString();
                        lblModality.Text       = objGxPictureInterface.Modality;
                        lblPixel.Text          = objGxPictureInterface.PixelSize.ToString();
                        lblResHiLo.Text        = strNA;
                        lblResolution.Text     = objGxPictureInterface.Resolution.ToString();
                        lblBitsPerPixel.Text = objGxPictureInterface.BitsPerPixel.ToString();
                        // The source text is a fixed string per branch, not a value read from the
                        // control.
                        lblSource.Text         = "DDE";
                        lblName.Text           = strImagePath;
                        // Setting ImageLocation makes the picture box load the file at that path,
                        // stretched to fit.
                        pcbImage.ImageLocation = strImagePath;
                        lblHDI.Text            = strNA;
                        break;
                    //Gx-EV
                    case DeviceID.GXIMAGE_ACQUSITION_DIGEXAM:
                        // Same fields as the DDE branch except Projection and Magnification, which
                        // are marked N/A.
                        lblProjection.Text     = strNA;
                        lblMaxHist.Text        = strNA;
                        lblMinHist.Text        = strNA;
                        lblDose.Text           = strNA;
                        lblkV.Text             = objGxPictureInterface.ExposurekV.ToString();
                        lblmA.Text             = objGxPictureInterface.ExposuremA.ToString();
                        lblms.Text             = objGxPictureInterface.Exposurems.ToString();
                        lblWidth.Text          = objGxPictureInterface.Width.ToString();
                        lblHeight.Text         = objGxPictureInterface.Height.ToString();
                        lblMagnification.Text  = strNA;
                        lblModality.Text       = objGxPictureInterface.Modality;
                        lblPixel.Text          = objGxPictureInterface.PixelSize.ToString();
                        lblResHiLo.Text        = strNA;
                        lblResolution.Text     = objGxPictureInterface.Resolution.ToString();
                        lblBitsPerPixel.Text = objGxPictureInterface.BitsPerPixel.ToString();
                        lblSource.Text         = "DIGEXAM";
                        lblName.Text           = strImagePath;
                        pcbImage.ImageLocation = strImagePath;
                        lblHDI.Text            = strNA;
                        break;
                    //Digital
                    case DeviceID.GXIMAGE_ACQUSITION_EHD:
                        // This branch and the GXS700 branch read ExposureDose and HighResolution
                        // instead of the kV/mA/ms exposure values.
                        lblProjection.Text     = strNA;
                        lblDose.Text           = objGxPictureInterface.ExposureDose.ToString();
                        lblkV.Text             = strNA;
                        lblmA.Text             = strNA;
                        lblms.Text             = strNA;
                        lblWidth.Text          = objGxPictureInterface.Width.ToString();
                        lblHeight.Text         = objGxPictureInterface.Height.ToString();
                        lblMaxHist.Text        = strNA;
                        lblMinHist.Text        = strNA;
                        lblMagnification.Text  = strNA;
                        lblModality.Text       = objGxPictureInterface.Modality;
                        lblResolution.Text     = objGxPictureInterface.Resolution.ToString();
                        lblBitsPerPixel.Text = objGxPictureInterface.BitsPerPixel.ToString();
                        lblSource.Text         = "EHD";
                        lblPixel.Text          = objGxPictureInterface.PixelSize.ToString();
                        lblHDI.Text            = strNA;
                        lblResHiLo.Text        = objGxPictureInterface.HighResolution.ToString();
                        lblName.Text           = strImagePath;
                        pcbImage.ImageLocation = strImagePath;
                        break;
                    //Transform XPR
                    case DeviceID.GXIMAGE_ACQUSITION_GXS700:
                        // Reads the same fields as the EHD branch; only the source text differs.
                        lblProjection.Text     = strNA;
                        lblDose.Text           = objGxPictureInterface.ExposureDose.ToString();
                        lblkV.Text             = strNA;
                        lblmA.Text             = strNA;
                        lblms.Text             = strNA;
                        lblWidth.Text          = objGxPictureInterface.Width.ToString();
                        lblHeight.Text         = objGxPictureInterface.Height.ToString();
                        lblMaxHist.Text        = strNA;
                        lblMinHist.Text        = strNA;
                        lblMagnification.Text  = strNA;
                        lblModality.Text       = objGxPictureInterface.Modality;
                        lblResolution.Text     = objGxPictureInterface.Resolution.ToString();
                        lblBitsPerPixel.Text = objGxPictureInterface.BitsPerPixel.ToString();
                        lblSource.Text         = "GXS700";
                        lblPixel.Text          = objGxPictureInterface.PixelSize.ToString();
                        lblHDI.Text            = strNA;
                        lblResHiLo.Text        = objGxPictureInterface.HighResolution.ToString();
                        lblName.Text           = strImagePath;
                        pcbImage.ImageLocation = strImagePath;
                        break;
                    //Gx-S
                    case DeviceID.GXIMAGE_ACQUSITION_VISUALIX:
                        // Only this branch reads the histogram bounds and the HDI flag.
                        lblProjection.Text     = strNA;
                        lblDose.Text           = strNA;
                        lblkV.Text             = strNA;
                        lblmA.Text             = strNA;
                        lblms.Text             = strNA;
                        lblMaxHist.Text        = objGxPictureInterface.MaxHistogram.ToString();
                        lblMinHist.Text        = objGxPictureInterface.MinHistogram.ToString();
                        lblMagnification.Text  = strNA;
                        lblResolution.Text     = objGxPictureInterface.Resolution.ToString();
                        lblBitsPerPixel.Text = objGxPictureInterface.BitsPerPixel.ToString();
                        lblWidth.Text          = objGxPictureInterface.Width.ToString();
                        lblHeight.Text         = objGxPictureInterface.Height.ToString();
                        lblModality.Text       = objGxPictureInterface.Modality;
                        lblSource.Text         = "Gx-S";
                        lblName.Text           = strImagePath;
                        lblPixel.Text          = objGxPictureInterface.PixelSize.ToString();
                        lblResHiLo.Text        = objGxPictureInterface.HighResolution.ToString();
                        pcbImage.ImageLocation = strImagePath;
                        // Only the exact value 1 shows "Yes"; any other value, such as 0 or 2,
                        // shows "No".
                        if (objGxPictureInterface.HDI == 1)
                        {
                            lblHDI.Text = "Yes";
                        }
                        else
                        {
                            lblHDI.Text = "No";
                        }
                        break;
                    // Any ID not listed above, including the UNKNOWN value that row entry passes
                    // for a device without the last image, clears every label.
                    default:
                        lblProjection.Text = "";    
                        lblMaxHist.Text = "";       
                        lblMinHist.Text = "";       
                        lblDose.Text = "";          
                        lblms.Text = "";
                        lblkV.Text = "";            
                        lblmA.Text = "";            
                        lblms.Text = "";
                        lblWidth.Text = "";         
                        lblHeight.Text = "";        
                        lblMagnification.Text = ""; 
                        lblModality.Text = "";      
                        lblName.Text = "";
                        // An empty ImageLocation clears the picture box image.
                        pcbImage.ImageLocation="";     
                        lblPixel.Text = "";         
                        lblResHiLo.Text = "";
                        lblResolution.Text = "";    
                        lblSource.Text = "";   
                        lblHDI.Text = "";      
                        lblBitsPerPixel.Text = "";  
                        break;
                }
                // updateStatus reads the field iSelectedDeviceID, not the iSelectedID parameter.
                // When row entry passes UNKNOWN, labels are cleared but the status still reflects
                // the entered row's device.
                updateStatus();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Updates Status field in the form
        /// </summary>
        private void updateStatus()
        { 
            try
            {
                // Status comes only from the control's SerialNumber, read at call time. An empty
                // serial means "Not Connected" for every device type.
                switch ((DeviceID)iSelectedDeviceID)
                {
                    //direct view, digital, transform
                    case DeviceID.GXIMAGE_ACQUSITION_DDE:
                    // These three device types treat any non-empty serial as connected.
                    case DeviceID.GXIMAGE_ACQUSITION_EHD:
                    case DeviceID.GXIMAGE_ACQUSITION_GXS700:
                        //if registeed serial numbe is there in the global registration data, then connected
                        if (objaxGxPictureCtrl.SerialNumber.Length > 0)
                        {
                            lblStatus.Text = "Connected. Serial Number = " + objaxGxPictureCtrl.SerialNumber;
                        }
                        else
                        {
                            lblStatus.Text = "Not Connected.";
                        }
                        break;
                    //gx-ev
                    case DeviceID.GXIMAGE_ACQUSITION_DIGEXAM:
                        //if registeed serial numbe is there in the global registration data as well as SN doesnt
                        //report 'unplugged', then connected
                        if ((objaxGxPictureCtrl.SerialNumber.Length > 0) && (!objaxGxPictureCtrl.SerialNumber.Equals("unplugged")))
                        {
                            // DIGEXAM also treats the serial text "unplugged" as not connected.
                            lblStatus.Text = "Connected. Serial Number = " + objaxGxPictureCtrl.SerialNumber;
                        }
                        else
                        {
                            lblStatus.Text = "Not Connected.";
                        }
                        break;
                    //gx-s
                    case DeviceID.GXIMAGE_ACQUSITION_VISUALIX:
                        //if registeed serial numbe is there in the global registration data as well as SN doesnt
                        //report '0000000000', which is interpreted as NOT connected, then connected
                        if ((objaxGxPictureCtrl.SerialNumber.Length > 0) && (!objaxGxPictureCtrl.SerialNumber.Equals("0000000000")))
                        {
                            // VISUALIX also treats the all-zero serial string as not connected.
                            lblStatus.Text = "Connected. Serial Number = " + objaxGxPictureCtrl.SerialNumber;
                        }
                        else
                        {
                            lblStatus.Text = "Not Connected.";
                        }
                        break;
                    // Every other ID, including the legacy scanners and DPI, always shows "Not
                    // Connected" whatever the serial holds.
                    default:
                        lblStatus.Text = "Not Connected.";
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Image ready file 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void objaxGxPictureCtrl_ImageReadyFile(object sender, _IGxPictureEvents_ImageReadyFileEvent e)
        {
            // Raised by the control once an image file is ready; e.sName is the file path and
            // e.nSource the producing device. After the details are drawn, the status set by
            // updateStatus is overwritten with "Image Acquired".
            try
            {
                //save the image file path, image acquired device ID and selected device ID to respective variables
                strImagePath = e.sName;
                // Both IDs get the same value, so a later row entry on this device passes the
                // equality test and redraws its details. For DPI, the path and IDs are still
                // stored, but nothing else is updated.
                iImageAcquiredDeviceId = iSelectedDeviceID = (Int16)(e.nSource);

                //Dental
                if (iSelectedDeviceID == (Int16)DeviceID.GXIMAGE_ACQUSITION_DPI)
                {
                    //display message box with message
                    MessageBox.Show("DPI Not supported by SDK", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    //get the modality
                    lblModality.Text = e.sModality;
                    //check the selected ID with the device Id list
                    for (int i = 0; i < dgvDeviceList.RowCount; i++)
                    {
                        //if it matches get the selected row
                        if (dgvDeviceList.Rows[i].Cells[1].Value.Equals((int)iSelectedDeviceID))
                        {
                            //select the row
                            dgvDeviceList.Rows[i].Selected = true;
                            // Runs for the first row only whose second cell equals the boxed int.
                            // object.Equals on boxed values also compares types, so a cell holding
                            // a short 5 does not match int 5. If no row matches, selectDevice is
                            // skipped, but details are still drawn. A null cell throws and is
                            // shown by the catch.
                            objGxPictureInterface.selectDevice(iSelectedDeviceID);
                            break;
                        }
                    }
                    //get the selected device details by corresponding value
                    getSelectedDeviceDetails(iSelectedDeviceID);
                    //update status
                    lblStatus.Text = "Image Acquired";
                }
            }
            catch (Exception ex)
            {
                // Also catches exceptions rethrown from getSelectedDeviceDetails and updateStatus.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// btnUpdateDevInfo control 
        /// Click Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateDevInfo_Click(object sender, EventArgs e)
        {
            // Assigning the new table to DataSource replaces the grid rows. Status is then
            // recomputed for the still-selected ID, but the labels are not redrawn.
            try
            {
                //clear data bindings (datasource)
                dgvDeviceList.DataBindings.Clear();
                //get the registered device list
                DataTable dtbl = objGxPictureInterface.getDeviceList();
                //bind it witht data grid view
                dgvDeviceList.DataSource = dtbl;
                //update the status fields 
                updateStatus();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// dgvDeviceList control Row enter
        /// Cell Click Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDeviceList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is the row being entered. Convert.ToInt16 throws for a value outside the
            // Int16 range, and the catch shows that. All three branches call selectDevice. Legacy
            // scanners leave the labels as they were, DPI only adds a notice, and other devices
            // show details only if they produced the last image. For example, after an image from
            // device A, entering device B's row clears the labels, and returning to A's row reads
            // A's details again from the wrapper.
            try
            {
                //get the selected value from the device Id column (upon row enter)
                iSelectedDeviceID = Convert.ToInt16(dgvDeviceList.Rows[e.RowIndex].Cells[1].Value);

                //older devices only get selected
                if ((iSelectedDeviceID == (Int16)DeviceID.GXIMAGE_ACQUSITION_FWT) ||
                    (iSelectedDeviceID == (Int16)DeviceID.GXIMAGE_ACQUSITION_DENOPTIX) ||
                    (iSelectedDeviceID == (Int16)DeviceID.GXIMAGE_ACQUSITION_QUADSCANNER))
                {
                    //select the device
                    objGxPictureInterface.selectDevice(iSelectedDeviceID);
                }
                else if (iSelectedDeviceID == (Int16)DeviceID.GXIMAGE_ACQUSITION_DPI) //dental
                {
                    //select the device
                    objGxPictureInterface.selectDevice(iSelectedDeviceID);
                    
                    //disply message box with message
                    MessageBox.Show("DPI Not supported by SDK", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    //select the device
                    objGxPictureInterface.selectDevice(iSelectedDeviceID);

                    //check if selected device and acquired device Id is same
                    if (iSelectedDeviceID != iImageAcquiredDeviceId)
                    {
                        //if not clear the device details
                        getSelectedDeviceDetails((Int16)DeviceID.GXIMAGE_ACQUSITION_UNKNOWN);
                    }
                    else
                    {
                        //get the selected device details by corresponding value
                        getSelectedDeviceDetails(iSelectedDeviceID);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// btnAbout control 
        /// Click Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            // Any exception from the wrapper is shown as a message.
            try
            {
                //open about GxPicture box
                objGxPictureInterface.about();                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// btnStartDevice control 
        /// Click Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartDevice_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on the current selection, which is 0 if no row has been entered yet.
                // Afterward the grid is reloaded and the status recomputed from the control's
                // serial number.
                objGxPictureInterface.startDevice(iSelectedDeviceID);
                dgvDeviceList.DataBindings.Clear();
                //get the registered device list
                DataTable dtbl = objGxPictureInterface.getDeviceList();
                //bind it witht data grid view
                dgvDeviceList.DataSource = dtbl;
                //update the status fields 
                updateStatus();               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// btnStopDevice control 
        /// Click Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStopDevice_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the start handler: stops the selected device, reloads the grid and
                // recomputes the status.
                objGxPictureInterface.stopDevice(iSelectedDeviceID);
                dgvDeviceList.DataBindings.Clear();
                //get the registered device list
                DataTable dtbl = objGxPictureInterface.getDeviceList();
                //bind it witht data grid view
                dgvDeviceList.DataSource = dtbl;
                //update the status fields 
                updateStatus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// btnCommit control 
        /// Click Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            try
            {
                // Called directly on the ActiveX control rather than through the wrapper.
                objaxGxPictureCtrl.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Form dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-registered components; the child controls are
            // disposed by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Form.Dispose also disposes every control in this form's Controls collection.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializer APP UI controls 
        /// </summary>
        private void InitializeComponent()
        {
            this.grbSampleApp = new System.Windows.Forms.GroupBox();
            this.lblDescrption = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.btnAbout = new System.Windows.Forms.Button();
            this.dgvDeviceList = new System.Windows.Forms.DataGridView();
            this.grbPicture = new System.Windows.Forms.GroupBox();
            this.pcbImage = new System.Windows.Forms.PictureBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.grbImageInfo = new System.Windows.Forms.GroupBox();
            this.lblHDI = new System.Windows.Forms.Label();
            this.lblProjection = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblMagnification = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblPixel = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblMinHist = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblMaxHist = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblResHiLo = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblBitsPerPixel = new System.Windows.Forms.Label();
            this.lblms = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblmA = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblkV = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblDose = new System.Windows.Forms.Label();
            this.lblModality = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.grbMethods = new System.Windows.Forms.GroupBox();
            this.btnStopDevice = new System.Windows.Forms.Button();
            this.btnCommit = new System.Windows.Forms.Button();
            this.btnStartDevice = new System.Windows.Forms.Button();
            this.btnUpdateDevInfo = new System.Windows.Forms.Button();
            this.btnProperties = new System.Windows.Forms.Button();
            this.lblRegDevices = new System.Windows.Forms.Label();
            this.grbSampleApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).BeginInit();
            this.grbPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImage)).BeginInit();
            this.grbImageInfo.SuspendLayout();
            this.grbMethods.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbSampleApp
            // 
            this.grbSampleApp.Controls.Add(this.lblDescrption);
            this.grbSampleApp.Controls.Add(this.CountLabel);
            this.grbSampleApp.Controls.Add(this.label35);
            this.grbSampleApp.Controls.Add(this.label33);
            this.grbSampleApp.Controls.Add(this.btnAbout);
            this.grbSampleApp.Controls.Add(this.dgvDeviceList);
            this.grbSampleApp.Controls.Add(this.grbPicture);
            this.grbSampleApp.Controls.Add(this.btnExit);
            this.grbSampleApp.Controls.Add(this.grbImageInfo);
            this.grbSampleApp.Controls.Add(this.grbMethods);
            this.grbSampleApp.Controls.Add(this.lblRegDevices);
            this.grbSampleApp.Location = new System.Drawing.Point(6, 8);
            this.grbSampleApp.Name = "grbSampleApp";
            this.grbSampleApp.Size = new System.Drawing.Size(856, 582);
            this.grbSampleApp.TabIndex = 1;
            this.grbSampleApp.TabStop = false;
            this.grbSampleApp.Text = "GxPicture Sample Application";
            // 
            // lblDescrption
            // 
            this.lblDescrption.AutoSize = true;
            this.lblDescrption.Location = new System.Drawing.Point(428, 20);
            this.lblDescrption.Name = "lblDescrption";
            this.lblDescrption.Size = new System.Drawing.Size(0, 13);
            this.lblDescrption.TabIndex = 19;
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Location = new System.Drawing.Point(764, 20);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(13, 13);
            this.CountLabel.TabIndex = 19;
            this.CountLabel.Text = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(342, 20);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 13);
            this.label35.TabIndex = 18;
            this.label35.Text = "SDK Description:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(693, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(75, 13);
            this.label33.TabIndex = 18;
            this.label33.Text = "Device Count:";
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(645, 547);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(98, 29);
            this.btnAbout.TabIndex = 15;
            this.btnAbout.Text = "About GxPicture";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // dgvDeviceList
            // 
            this.dgvDeviceList.AllowUserToAddRows = false;
            this.dgvDeviceList.AllowUserToDeleteRows = false;
            this.dgvDeviceList.AllowUserToResizeColumns = false;
            this.dgvDeviceList.AllowUserToResizeRows = false;
            this.dgvDeviceList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDeviceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeviceList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDeviceList.Location = new System.Drawing.Point(9, 35);
            this.dgvDeviceList.MultiSelect = false;
            this.dgvDeviceList.Name = "dgvDeviceList";
            this.dgvDeviceList.ReadOnly = true;
            this.dgvDeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeviceList.Size = new System.Drawing.Size(841, 199);
            this.dgvDeviceList.TabIndex = 14;
            this.dgvDeviceList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeviceList_RowEnter);
            // 
            // grbPicture
            // 
            this.grbPicture.Controls.Add(this.pcbImage);
            this.grbPicture.Location = new System.Drawing.Point(535, 327);
            this.grbPicture.Name = "grbPicture";
            this.grbPicture.Size = new System.Drawing.Size(315, 204);
            this.grbPicture.TabIndex = 13;
            this.grbPicture.TabStop = false;
            this.grbPicture.Text = "Picture";
            // 
            // pcbImage
            // 
            this.pcbImage.ErrorImage = null;
            this.pcbImage.ImageLocation = "";
            this.pcbImage.InitialImage = null;
            this.pcbImage.Location = new System.Drawing.Point(6, 13);
            this.pcbImage.Name = "pcbImage";
            this.pcbImage.Size = new System.Drawing.Size(305, 182);
            this.pcbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbImage.TabIndex = 0;
            this.pcbImage.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(749, 547);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(98, 29);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // grbImageInfo
            // 
            this.grbImageInfo.Controls.Add(this.lblHDI);
            this.grbImageInfo.Controls.Add(this.lblProjection);
            this.grbImageInfo.Controls.Add(this.label1);
            this.grbImageInfo.Controls.Add(this.label20);
            this.grbImageInfo.Controls.Add(this.lblMagnification);
            this.grbImageInfo.Controls.Add(this.lblStatus);
            this.grbImageInfo.Controls.Add(this.label30);
            this.grbImageInfo.Controls.Add(this.label31);
            this.grbImageInfo.Controls.Add(this.lblPixel);
            this.grbImageInfo.Controls.Add(this.label19);
            this.grbImageInfo.Controls.Add(this.lblMinHist);
            this.grbImageInfo.Controls.Add(this.label18);
            this.grbImageInfo.Controls.Add(this.lblWidth);
            this.grbImageInfo.Controls.Add(this.label28);
            this.grbImageInfo.Controls.Add(this.lblMaxHist);
            this.grbImageInfo.Controls.Add(this.label17);
            this.grbImageInfo.Controls.Add(this.lblHeight);
            this.grbImageInfo.Controls.Add(this.lblResHiLo);
            this.grbImageInfo.Controls.Add(this.label27);
            this.grbImageInfo.Controls.Add(this.label16);
            this.grbImageInfo.Controls.Add(this.lblBitsPerPixel);
            this.grbImageInfo.Controls.Add(this.lblms);
            this.grbImageInfo.Controls.Add(this.label34);
            this.grbImageInfo.Controls.Add(this.label15);
            this.grbImageInfo.Controls.Add(this.lblResolution);
            this.grbImageInfo.Controls.Add(this.label25);
            this.grbImageInfo.Controls.Add(this.lblmA);
            this.grbImageInfo.Controls.Add(this.lblSource);
            this.grbImageInfo.Controls.Add(this.label14);
            this.grbImageInfo.Controls.Add(this.lblName);
            this.grbImageInfo.Controls.Add(this.label24);
            this.grbImageInfo.Controls.Add(this.label23);
            this.grbImageInfo.Controls.Add(this.lblkV);
            this.grbImageInfo.Controls.Add(this.label13);
            this.grbImageInfo.Controls.Add(this.lblDose);
            this.grbImageInfo.Controls.Add(this.lblModality);
            this.grbImageInfo.Controls.Add(this.label12);
            this.grbImageInfo.Controls.Add(this.label21);
            this.grbImageInfo.Location = new System.Drawing.Point(18, 327);
            this.grbImageInfo.Name = "grbImageInfo";
            this.grbImageInfo.Size = new System.Drawing.Size(511, 204);
            this.grbImageInfo.TabIndex = 1;
            this.grbImageInfo.TabStop = false;
            this.grbImageInfo.Text = "Image Info";
            // 
            // lblHDI
            // 
            this.lblHDI.AutoSize = true;
            this.lblHDI.Location = new System.Drawing.Point(348, 140);
            this.lblHDI.Name = "lblHDI";
            this.lblHDI.Size = new System.Drawing.Size(0, 13);
            this.lblHDI.TabIndex = 11;
            // 
            // lblProjection
            // 
            this.lblProjection.AutoSize = true;
            this.lblProjection.Location = new System.Drawing.Point(97, 145);
            this.lblProjection.Name = "lblProjection";
            this.lblProjection.Size = new System.Drawing.Size(0, 13);
            this.lblProjection.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(313, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "HDI:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(2, 145);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "Projection (DDE):";
            // 
            // lblMagnification
            // 
            this.lblMagnification.AutoSize = true;
            this.lblMagnification.Location = new System.Drawing.Point(96, 71);
            this.lblMagnification.Name = "lblMagnification";
            this.lblMagnification.Size = new System.Drawing.Size(0, 13);
            this.lblMagnification.TabIndex = 6;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(259, 182);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(79, 13);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "Not Connected";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(18, 71);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 13);
            this.label30.TabIndex = 6;
            this.label30.Text = "Magnification:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(177, 182);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 13);
            this.label31.TabIndex = 12;
            this.label31.Text = "Device Status:";
            // 
            // lblPixel
            // 
            this.lblPixel.AutoSize = true;
            this.lblPixel.Location = new System.Drawing.Point(348, 127);
            this.lblPixel.Name = "lblPixel";
            this.lblPixel.Size = new System.Drawing.Size(0, 13);
            this.lblPixel.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(287, 127);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Pixel Size:";
            // 
            // lblMinHist
            // 
            this.lblMinHist.AutoSize = true;
            this.lblMinHist.Location = new System.Drawing.Point(348, 113);
            this.lblMinHist.Name = "lblMinHist";
            this.lblMinHist.Size = new System.Drawing.Size(0, 13);
            this.lblMinHist.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(265, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = "Min Histogram:";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(96, 29);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(0, 13);
            this.lblWidth.TabIndex = 3;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(53, 29);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "Width:";
            // 
            // lblMaxHist
            // 
            this.lblMaxHist.AutoSize = true;
            this.lblMaxHist.Location = new System.Drawing.Point(348, 99);
            this.lblMaxHist.Name = "lblMaxHist";
            this.lblMaxHist.Size = new System.Drawing.Size(0, 13);
            this.lblMaxHist.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(262, 99);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Max Histogram:";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(96, 43);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(0, 13);
            this.lblHeight.TabIndex = 4;
            // 
            // lblResHiLo
            // 
            this.lblResHiLo.AutoSize = true;
            this.lblResHiLo.Location = new System.Drawing.Point(348, 85);
            this.lblResHiLo.Name = "lblResHiLo";
            this.lblResHiLo.Size = new System.Drawing.Size(0, 13);
            this.lblResHiLo.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(50, 43);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "Height:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(249, 85);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "Resolution(Hi/Lo):";
            // 
            // lblBitsPerPixel
            // 
            this.lblBitsPerPixel.AutoSize = true;
            this.lblBitsPerPixel.Location = new System.Drawing.Point(96, 128);
            this.lblBitsPerPixel.Name = "lblBitsPerPixel";
            this.lblBitsPerPixel.Size = new System.Drawing.Size(0, 13);
            this.lblBitsPerPixel.TabIndex = 11;
            // 
            // lblms
            // 
            this.lblms.AutoSize = true;
            this.lblms.Location = new System.Drawing.Point(348, 71);
            this.lblms.Name = "lblms";
            this.lblms.Size = new System.Drawing.Size(0, 13);
            this.lblms.TabIndex = 6;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(21, 128);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 11;
            this.label34.Text = "Bits per Pixel:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(319, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "ms:";
            // 
            // lblResolution
            // 
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point(96, 57);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(0, 13);
            this.lblResolution.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(31, 57);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 13);
            this.label25.TabIndex = 5;
            this.label25.Text = "Resolution:";
            // 
            // lblmA
            // 
            this.lblmA.AutoSize = true;
            this.lblmA.Location = new System.Drawing.Point(348, 57);
            this.lblmA.Name = "lblmA";
            this.lblmA.Size = new System.Drawing.Size(0, 13);
            this.lblmA.TabIndex = 5;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(96, 85);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(0, 13);
            this.lblSource.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(317, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "mA:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(96, 113);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 13);
            this.lblName.TabIndex = 10;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(47, 85);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 13);
            this.label24.TabIndex = 7;
            this.label24.Text = "Source:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(53, 113);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Name:";
            // 
            // lblkV
            // 
            this.lblkV.AutoSize = true;
            this.lblkV.Location = new System.Drawing.Point(348, 43);
            this.lblkV.Name = "lblkV";
            this.lblkV.Size = new System.Drawing.Size(0, 13);
            this.lblkV.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(319, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "kV:";
            // 
            // lblDose
            // 
            this.lblDose.AutoSize = true;
            this.lblDose.Location = new System.Drawing.Point(348, 29);
            this.lblDose.Name = "lblDose";
            this.lblDose.Size = new System.Drawing.Size(0, 13);
            this.lblDose.TabIndex = 3;
            // 
            // lblModality
            // 
            this.lblModality.AutoSize = true;
            this.lblModality.Location = new System.Drawing.Point(96, 99);
            this.lblModality.Name = "lblModality";
            this.lblModality.Size = new System.Drawing.Size(0, 13);
            this.lblModality.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(307, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Dose:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(42, 99);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "Modality:";
            // 
            // grbMethods
            // 
            this.grbMethods.Controls.Add(this.btnStopDevice);
            this.grbMethods.Controls.Add(this.btnCommit);
            this.grbMethods.Controls.Add(this.btnStartDevice);
            this.grbMethods.Controls.Add(this.btnUpdateDevInfo);
            this.grbMethods.Controls.Add(this.btnProperties);
            this.grbMethods.Location = new System.Drawing.Point(18, 251);
            this.grbMethods.Name = "grbMethods";
            this.grbMethods.Size = new System.Drawing.Size(828, 70);
            this.grbMethods.TabIndex = 2;
            this.grbMethods.TabStop = false;
            this.grbMethods.Text = "Methods";
            // 
            // btnStopDevice
            // 
            this.btnStopDevice.Location = new System.Drawing.Point(344, 25);
            this.btnStopDevice.Name = "btnStopDevice";
            this.btnStopDevice.Size = new System.Drawing.Size(137, 29);
            this.btnStopDevice.TabIndex = 2;
            this.btnStopDevice.Text = "Stop Device";
            this.btnStopDevice.UseVisualStyleBackColor = true;
            this.btnStopDevice.Click += new System.EventHandler(this.btnStopDevice_Click);
            // 
            // btnCommit
            // 
            this.btnCommit.Location = new System.Drawing.Point(665, 25);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(137, 29);
            this.btnCommit.TabIndex = 1;
            this.btnCommit.Text = "Commit";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnStartDevice
            // 
            this.btnStartDevice.Location = new System.Drawing.Point(503, 25);
            this.btnStartDevice.Name = "btnStartDevice";
            this.btnStartDevice.Size = new System.Drawing.Size(137, 29);
            this.btnStartDevice.TabIndex = 1;
            this.btnStartDevice.Text = "Start Device";
            this.btnStartDevice.UseVisualStyleBackColor = true;
            this.btnStartDevice.Click += new System.EventHandler(this.btnStartDevice_Click);
            // 
            // btnUpdateDevInfo
            // 
            this.btnUpdateDevInfo.Location = new System.Drawing.Point(181, 25);
            this.btnUpdateDevInfo.Name = "btnUpdateDevInfo";
            this.btnUpdateDevInfo.Size = new System.Drawing.Size(137, 29);
            this.btnUpdateDevInfo.TabIndex = 0;
            this.btnUpdateDevInfo.Text = "Update Device Info";
            this.btnUpdateDevInfo.UseVisualStyleBackColor = true;
            this.btnUpdateDevInfo.Click += new System.EventHandler(this.btnUpdateDevInfo_Click);
            // 
            // btnProperties
            // 
            this.btnProperties.Location = new System.Drawing.Point(25, 25);
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Size = new System.Drawing.Size(137, 29);
            this.btnProperties.TabIndex = 0;
            this.btnProperties.Text = "Properties";
            this.btnProperties.UseVisualStyleBackColor = true;
            this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // lblRegDevices
            // 
            this.lblRegDevices.AutoSize = true;
            this.lblRegDevices.Location = new System.Drawing.Point(6, 20);
            this.lblRegDevices.Name = "lblRegDevices";
            this.lblRegDevices.Size = new System.Drawing.Size(100, 13);
            this.lblRegDevices.TabIndex = 2;
            this.lblRegDevices.Text = "Registered Devices";
            // 
            // frmSDKSample_Sensors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 598);
            this.Controls.Add(this.grbSampleApp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSDKSample_Sensors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GxPicture SDK Sample Application for Sensors";
            this.Load += new System.EventHandler(this.frmGxPictSampleApp_Load);
            this.grbSampleApp.ResumeLayout(false);
            this.grbSampleApp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceList)).EndInit();
            this.grbPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbImage)).EndInit();
            this.grbImageInfo.ResumeLayout(false);
            this.grbImageInfo.PerformLayout();
            this.grbMethods.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
