using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxGxPictureLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GxPictureSample.Tests
{
    /// <summary>
    /// Drives the real form as Main creates it, with a registration file and an inbox of the test's own.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// Must match the control's header, because the control maps each column to a device
        /// property by this name and writes this header back in Commit.
        /// </summary>
        private const string strHeader = "ID;DeviceName;FriendlyName;Modality;Installed;SerialNumber;kV;mA;ms;Dose;Magnification;Projection;HighResolution;HDI";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own random folder,
        /// registration file and inbox.
        /// </summary>
        private string strDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private string strDevices;
        private string strInbox;
        private frmSDKSample_Sensors frmMain;
        private System.Windows.Forms.Timer objBoxCloser = new System.Windows.Forms.Timer();
        /// <summary>
        /// "caption: message" of each modal box that the test closed.
        /// </summary>
        private List<string> lstBoxes = new List<string>();
        /// <summary>
        /// Called with each modal box before it is closed.
        /// </summary>
        private Action<Form> actOnBox;

        public FormTests()
        {
            Directory.CreateDirectory(strDir);
            strDevices = Path.Combine(strDir, "devices.txt");
            strInbox = Path.Combine(strDir, "inbox");
            // Set before showForm because the control reads both variables in its constructor.
            // They are process-wide, which is why test parallelization is turned off.
            Environment.SetEnvironmentVariable("GXPICTURE_DEVICES", strDevices);
            Environment.SetEnvironmentVariable("GXPICTURE_INBOX", strInbox);
            objBoxCloser.Interval = 100;
            objBoxCloser.Tick += new EventHandler(closeBoxes);
        }

        public void Dispose()
        {
            objBoxCloser.Dispose();
            // The folder stays: the control of a device that was left started goes on polling its inbox.
            if (frmMain != null)
            {
                frmMain.Dispose();
            }
        }

        /// <summary>
        /// Builds a line in header order, for example device(4, "SN-4") gives "4;DEV4;Device
        /// 4;IO;1;SN-4;70;7;125;42;2;Bitewing;1;1". An iInstalled of 0 makes StartDevice refuse the
        /// device.
        /// </summary>
        private static string device(int iID, string strSerial = "SN-1", int iInstalled = 1)
        {
            return iID + ";DEV" + iID + ";Device " + iID + ";IO;" + iInstalled + ";" + strSerial + ";70;7;125;42;2;Bitewing;1;1";
        }

        private void writeDevices(params string[] strLines)
        {
            File.WriteAllLines(strDevices, new[] { strHeader }.Concat(strLines));
        }

        /// <summary>
        /// Starts the box closer before Show, so a box that the form opens while loading is also
        /// closed and logged.
        /// </summary>
        private void showForm()
        {
            frmMain = new frmSDKSample_Sensors();
            objBoxCloser.Start();
            frmMain.Show();
            Application.DoEvents();
        }

        private void closeBoxes(object sender, EventArgs e)
        {
            // Takes a snapshot with ToList because closing a form changes Application.OpenForms
            // during the loop.
            foreach (Form frmBox in Application.OpenForms.Cast<Form>().Where(f => f != frmMain).ToList())
            {
                // When the box's type has a private instance field of this name, its value is
                // logged as the message; otherwise the message part stays empty.
                FieldInfo fiMessage = frmBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                lstBoxes.Add(frmBox.Text + ": " + (fiMessage == null ? "" : fiMessage.GetValue(frmBox)));
                if (actOnBox != null)
                {
                    actOnBox(frmBox);
                }
                frmBox.Close();
            }
        }

        private T get<T>(string strName) where T : Control
        {
            // Searches nested controls too; Single throws unless exactly one control has the name.
            return (T)frmMain.Controls.Find(strName, true).Single();
        }

        private string text(string strName)
        {
            return get<Control>(strName).Text;
        }

        private void click(string strName)
        {
            get<Button>(strName).PerformClick();
            Application.DoEvents();
        }

        private void enterRow(int iDeviceID)
        {
            DataGridView dgvDevices = get<DataGridView>("dgvDeviceList");
            // Finds the row whose second cell holds the ID. Setting CurrentCell moves to that row,
            // and DoEvents lets the form handle the move before the test reads labels.
            dgvDevices.CurrentCell = dgvDevices.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[1].Value == iDeviceID).Cells[1];
            Application.DoEvents();
        }

        /// <summary>
        /// Polls every 20 ms while pumping messages, so timer ticks and modal boxes run during the
        /// wait. The final check means a condition that becomes true just at the deadline still
        /// counts.
        /// </summary>
        private static bool waitFor(Func<bool> fnDone, int iMilliseconds = 5000)
        {
            for (DateTime dtEnd = DateTime.Now.AddMilliseconds(iMilliseconds); !fnDone() && DateTime.Now < dtEnd; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            return fnDone();
        }

        /// <summary>
        /// Writes a 4 x 3 image (96 dpi, as saved here) into the inbox, gray levels 20 (one pixel) to 200.
        /// </summary>
        private string dropImage()
        {
            // The image is saved in the test folder and then moved in, so it appears in the inbox
            // as a complete file.
            string strName = Path.GetRandomFileName() + ".png";
            using (Bitmap bmpImage = new Bitmap(4, 3, PixelFormat.Format24bppRgb))
            {
                using (Graphics objGraphics = Graphics.FromImage(bmpImage))
                {
                    objGraphics.Clear(Color.FromArgb(200, 200, 200));
                }
                // That pixel's gray level is (10 + 20 + 30) / 3 = 20, and the 200, 200, 200 fill
                // gives 200.
                bmpImage.SetPixel(0, 0, Color.FromArgb(10, 20, 30));
                bmpImage.Save(Path.Combine(strDir, strName), ImageFormat.Png);
            }
            File.Move(Path.Combine(strDir, strName), Path.Combine(strInbox, strName));
            return Path.Combine(strInbox, strName);
        }

        private string acquire()
        {
            string strFile = dropImage();
            Assert.True(waitFor(() => text("lblStatus") == "Image Acquired"), "no image acquired");
            return strFile;
        }

        /// <summary>
        /// The rows are expected in reverse order of the file, 7, 4, 2.
        /// </summary>
        [Fact]
        public void Start_ListsTheRegisteredDevices()
        {
            writeDevices(device(2), device(4), device(7));
            showForm();

            Assert.Equal(new[] { 7, 4, 2 }, get<DataGridView>("dgvDeviceList").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[1].Value));
            Assert.Equal("3", text("CountLabel"));
            Assert.Equal(new AxGxPictureCtrl().Description, text("lblDescrption"));
        }

        [Fact]
        public void SelectDevice_MakesTheRowsDeviceCurrent()
        {
            writeDevices(device(4, "SN-4"), device(7, "SN-7"));
            showForm();

            enterRow(4);
            Assert.Equal("Connected. Serial Number = SN-4", text("lblStatus"));
            enterRow(7);
            Assert.Equal("Connected. Serial Number = SN-7", text("lblStatus"));
        }

        [Fact]
        public void Properties_OpensTheCurrentDevicesProperties()
        {
            object objShown = null;
            writeDevices(device(4), device(7));
            showForm();
            enterRow(4);

            // Captures the record in the dialog's property grid as the box closer closes the
            // dialog.
            actOnBox = f => objShown = f.Controls.OfType<PropertyGrid>().Single().SelectedObject;
            click("btnProperties");

            Assert.True(waitFor(() => objShown != null), "no properties dialog");
            Assert.Equal(4, ((GxPictureDevice)objShown).ID);
        }

        [Fact]
        public void UpdateDeviceInfo_ReadsTheDevicesAgainAndRefreshesTheStatus()
        {
            writeDevices(device(4, "SN-4"));
            showForm();
            click("btnStartDevice");
            acquire();

            // After an acquisition, reading the devices again must leave one row, not add a second
            // one, and keep the status of that device.
            click("btnUpdateDevInfo");

            Assert.Equal(1, get<DataGridView>("dgvDeviceList").Rows.Count);
            Assert.Equal("Connected. Serial Number = SN-4", text("lblStatus"));
        }

        [Fact]
        public void StartDevice_AcquiresTheImageDroppedIntoTheInbox()
        {
            writeDevices(device(2));
            showForm();

            click("btnStartDevice");
            string strFile = acquire();

            Assert.Equal(strFile, text("lblName"));
            Assert.Equal(strFile, get<PictureBox>("pcbImage").ImageLocation);
        }

        [Fact]
        public void StopDevice_EndsAcquisition()
        {
            writeDevices(device(2));
            showForm();
            click("btnStartDevice");

            click("btnStopDevice");
            dropImage();

            Assert.False(waitFor(() => text("lblStatus") == "Image Acquired", 1000));
            Assert.Equal("", text("lblName"));
        }

        [Fact]
        public void Commit_WritesTheDevicesWithTheirChangedPropertiesBack()
        {
            writeDevices(device(2, "SN-OLD"), device(4));
            showForm();
            enterRow(2);
            // The grid edits the control's own record object, so the new serial number lasts after
            // the dialog closes.
            actOnBox = f => ((GxPictureDevice)f.Controls.OfType<PropertyGrid>().Single().SelectedObject).SerialNumber = "SN-NEW";
            click("btnProperties");
            Assert.True(waitFor(() => lstBoxes.Count == 1), "no properties dialog");
            // Emptying the file shows that Commit writes the records held in memory, not a copy of
            // the file.
            File.WriteAllText(strDevices, "");

            click("btnCommit");

            // The 2f magnification is written back as "2" by the invariant-culture conversion, so
            // each line equals its device() form.
            Assert.Equal(new[] { strHeader, device(2, "SN-NEW"), device(4) }, File.ReadAllLines(strDevices));
        }

        [Fact]
        public void About_ShowsTheDescription()
        {
            writeDevices(device(2));
            showForm();

            click("btnAbout");

            Assert.True(waitFor(() => lstBoxes.Count == 1), "no about box");
            // The logged entry is "caption: message", so its ending has to be the description.
            Assert.EndsWith(": " + text("lblDescrption"), lstBoxes[0]);
        }

        [Fact]
        public void ImageAcquired_ShowsTheValuesOfTheImage()
        {
            writeDevices(device(2));
            showForm();
            click("btnStartDevice");

            acquire();

            // From dropImage: 4 x 3 pixels at 96 dpi, so a pixel size of 25.4 / 96 = 0.2645833 mm,
            // 24 bits per pixel, and gray levels from 20 to 200.
            Assert.Equal(new[] { "4", "3", "96", "0.2645833", "24", "20", "200", "Gx-S", "IO" },
                new[] { "lblWidth", "lblHeight", "lblResolution", "lblPixel", "lblBitsPerPixel", "lblMinHist", "lblMaxHist", "lblSource", "lblModality" }.Select(text));
        }

        [Fact]
        public void Exit_ClosesTheForm()
        {
            writeDevices(device(2));
            showForm();

            click("btnExit");

            // The form is expected to end up hidden after Exit, not just to lose focus.
            Assert.False(frmMain.Visible);
        }

        /// <summary>
        /// Pairs of device ID and serial number with the status they should give. ID 1 gives "Not
        /// Connected." even with a serial number, as do the serials "0000000000", "unplugged" and
        /// "".
        /// </summary>
        [Theory]
        [InlineData(2, "0000000000", "Not Connected.")]
        [InlineData(2, "SN-2", "Connected. Serial Number = SN-2")]
        [InlineData(8, "unplugged", "Not Connected.")]
        [InlineData(8, "SN-8", "Connected. Serial Number = SN-8")]
        [InlineData(4, "", "Not Connected.")]
        [InlineData(7, "SN-7", "Connected. Serial Number = SN-7")]
        [InlineData(10, "SN-10", "Connected. Serial Number = SN-10")]
        [InlineData(1, "SN-1", "Not Connected.")]
        public void Status_FollowsTheDeviceTypeAndSerialNumber(int iID, string strSerial, string strStatus)
        {
            writeDevices(device(iID, strSerial));
            showForm();

            click("btnUpdateDevInfo");

            Assert.Equal(strStatus, text("lblStatus"));
        }

        /// <summary>
        /// The expected labels are, in order, projection, dose, kV, mA, ms, magnification, max and
        /// min histogram, resolution and HDI. The 70, 7, 125, 42 and 2 come from device(), and 200
        /// and 20 come from dropImage.
        /// </summary>
        [Theory]
        [InlineData(4, "DDE", "Bitewing|N/A|70|7|125|2|N/A|N/A|N/A|N/A")]
        [InlineData(8, "DIGEXAM", "N/A|N/A|70|7|125|N/A|N/A|N/A|N/A|N/A")]
        [InlineData(7, "EHD", "N/A|42|N/A|N/A|N/A|N/A|N/A|N/A|True|N/A")]
        [InlineData(10, "GXS700", "N/A|42|N/A|N/A|N/A|N/A|N/A|N/A|True|N/A")]
        [InlineData(2, "Gx-S", "N/A|N/A|N/A|N/A|N/A|N/A|200|20|True|Yes")]
        [InlineData(1, "", "|||||||||")]
        public void ImageInfo_ShowsTheFieldsOfTheSourcesType(int iID, string strSource, string strFields)
        {
            writeDevices(device(iID));
            showForm();
            click("btnStartDevice");

            string strFile = acquire();

            // For ID 1 the image is not shown either, so the picture box keeps an empty location.
            Assert.Equal(strSource == "" ? "" : strFile, get<PictureBox>("pcbImage").ImageLocation);
            Assert.Equal(strSource, text("lblSource"));
            Assert.Equal(strFields, string.Join("|", new[] { "lblProjection", "lblDose", "lblkV", "lblmA", "lblms", "lblMagnification", "lblMaxHist", "lblMinHist", "lblResHiLo", "lblHDI" }.Select(text)));
        }

        [Fact]
        public void RowEnter_ClearsImageInfoForAnotherDeviceAndShowsItForTheSource()
        {
            writeDevices(device(4), device(2));
            showForm();
            // The started device is ID 2, as the Gx-S source name shows.
            click("btnStartDevice");
            string strFile = acquire();

            enterRow(4);
            Assert.Equal(new[] { "", "" }, new[] { text("lblName"), text("lblSource") });

            enterRow(2);
            Assert.Equal(new[] { strFile, "Gx-S" }, new[] { text("lblName"), text("lblSource") });
        }

        [Fact]
        public void Dpi_ShowsNotSupportedForItsRowAndItsImages()
        {
            writeDevices(device(2), device(5));
            showForm();
            enterRow(2);
            // Drops boxes from earlier steps, so only a box raised by entering row 5 can satisfy
            // the next wait.
            lstBoxes.Clear();

            enterRow(5);
            Assert.True(waitFor(() => lstBoxes.Contains("Message: DPI Not supported by SDK")), "no message on the row");

            click("btnStartDevice");
            // Cleared again so that the wait checks a box raised by the image, not the one raised
            // by the row.
            lstBoxes.Clear();
            dropImage();
            Assert.True(waitFor(() => lstBoxes.Contains("Message: DPI Not supported by SDK")), "no message on the image");
            Assert.NotEqual("Image Acquired", text("lblStatus"));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Load_WithoutDevicesDisablesTheDeviceButtons(bool bMissingFile)
        {
            // Writes the header only. When the file is then deleted, the control's constructor
            // fails to read it, and an error box naming the path is expected.
            writeDevices();
            if (bMissingFile)
            {
                File.Delete(strDevices);
            }

            showForm();

            Assert.Equal(bMissingFile, lstBoxes.Any(s => s.StartsWith("Error: ") && s.Contains(strDevices)));
            Assert.All(new[] { "btnProperties", "btnUpdateDevInfo", "btnStartDevice", "btnStopDevice", "btnCommit" }, s => Assert.False(get<Button>(s).Enabled));
        }

        [Fact]
        public void StartDevice_OnADeviceNotInstalledShowsTheError()
        {
            // Installed is 0, so the control's StartDevice throws, and the form is expected to
            // report it as an "Error" box.
            writeDevices(device(3, "SN-3", 0));
            showForm();

            click("btnStartDevice");

            Assert.True(waitFor(() => lstBoxes.Any(s => s.StartsWith("Error: "))), "no error box");
        }
    }
}
