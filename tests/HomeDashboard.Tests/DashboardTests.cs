/*
 * Tests for the dashboard shell: startup state, the minimise, close and speech buttons, the QR
 * code dialog, the skinned check box, and dragging dialogs by their top bars. Each test builds and
 * drives its forms inside Ui.Run and checks control state, images and saved settings directly.
 * Dialogs opened by a click are handled by functions passed to Ui.Answer. Each one returns false
 * for a form it does not expect and returns true once it has read the form and queued its next
 * click. Values gathered inside Ui.Run are stored in locals and asserted after it returns.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HomeDashboard.Code;
using HomeDashboard.CustomControls;
using HomeDashboard.CustomForms;
using Xunit;
using ZXing;

namespace HomeDashboard.Tests
{
    /// <summary>
    /// xUnit makes a new instance for every test and disposes it afterwards, so each test gets its
    /// own OfficeServiceFixture.
    /// </summary>
    public class DashboardTests : IDisposable
    {
        private readonly OfficeServiceFixture office = new OfficeServiceFixture();

        public void Dispose()
        {
            // Disposing the fixture after each test keeps one test's service state out of the
            // next.
            office.Dispose();
        }

        [Fact]
        public void StartShowsTheDashboardWithTheServiceSectionSelected()
        {
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                // The window state is checked before Show, so it comes from the form's
                // constructor.
                Assert.Equal(FormWindowState.Maximized, main.WindowState);
                main.Show();
                Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
                // Frame 1 marks the selected section and frame 0 an unselected one. The service
                // section is expected to be the one selected at start.
                Assert.Equal(Ui.Frame("Service.png", 160, 1), Ui.Middle(Ui.Get<CommandButton>(main, "btnService").NormalImage));
                Assert.Equal(Ui.Frame("House.png", 160, 0), Ui.Middle(Ui.Get<CommandButton>(main, "btnHouse").NormalImage));
                Assert.Equal(Ui.Frame("Express.png", 160, 0), Ui.Middle(Ui.Get<CommandButton>(main, "btnExpress").NormalImage));
                Assert.NotNull(Ui.Get<CommandButton>(main, "btnMin").NormalImage);
                // The first child of pnlBody holds the current section's tiles. Service tiles
                // there confirm the service section was loaded.
                Assert.NotEmpty(main.Controls["pnlBody"].Controls[0].Controls.OfType<ServiceItem>());
                main.Close();
            });
        }

        [Fact]
        public void MinimiseMinimisesAndCloseEndsTheProgram()
        {
            Ui.Run(() =>
            {
                // Without a window manager X reports every shown window as normal, so the window
                // is minimised before it is shown.
                DashboardForm main = new DashboardForm();
                Ui.Click(Ui.Get<CommandButton>(main, "btnMin"));
                Assert.Equal(FormWindowState.Minimized, main.WindowState);
                Ui.Click(Ui.Get<CommandButton>(main, "btnClose"));
                // Clicking close must dispose the main form, not just hide it.
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void SpeechSwitchFlipsItsFrameAndIsReadBackAtTheNextStart()
        {
            Ui.Run(() =>
            {
                // With the stored value cleared, the form has to fall back to its default, which
                // the next line expects to be on.
                Utils.SaveConfigValueByKey("SpeechFlag", string.Empty);
                DashboardForm main = new DashboardForm();
                Assert.True(main.SpeechFlag);
                Ui.Click(Ui.Get<CommandButton>(main, "btnSpeech"));
                // The switch is saved as the text of a bool, so the value is "False", not "0".
                Assert.Equal("False", Utils.GetConfigValueByKey("SpeechFlag"));
                // Frame 1 of the speech image is the "off" look.
                Assert.Equal(Ui.Frame("dashboard-speech.png", 20, 1), Ui.Middle(Ui.Get<CommandButton>(main, "btnSpeech").NormalImage));
                // A fresh form must read the saved value back and start in the off state with the
                // matching frame.
                DashboardForm next = new DashboardForm();
                Assert.False(next.SpeechFlag);
                Assert.Equal(Ui.Frame("dashboard-speech.png", 20, 1), Ui.Middle(Ui.Get<CommandButton>(next, "btnSpeech").NormalImage));
                // Clicking again on the second form turns speech back on and saves "True" for the
                // third form to read.
                Ui.Click(Ui.Get<CommandButton>(next, "btnSpeech"));
                Assert.Equal("True", Utils.GetConfigValueByKey("SpeechFlag"));
                Assert.True(new DashboardForm().SpeechFlag);
            });
        }

        [Fact]
        public void QrCodeDialogShowsTheExpressCodeAndSavesItAsPngOrBmp()
        {
            // Guid names keep the saved files unique. The extension alone tells the dialog which
            // format to write.
            string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            string bmp = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            string shown = null;
            bool closed = false;
            Ui.Run(() =>
            {
                DashboardForm main = new DashboardForm();
                main.Show();
                // Five handlers in turn: read the code and press save, pick the PNG path, press
                // save again, pick the BMP path, then close the dialog. Each save's file dialog is
                // told apart from the QR form by its type.
                Ui.Answer(
                    form =>
                    {
                        if (!(form is frmQrCode)) return false;
                        // The code on screen is decoded from a rendering of the control, not from
                        // its Text, so the drawn modules themselves are tested.
                        shown = Decode(Ui.Get<Control>(form, "qrCGC"));
                        Ui.Later(() => Ui.Click(Ui.Get<Control>(form, "btnSave")));
                        return true;
                    },
                    form => { if (form is frmQrCode) return false; Ui.PickFile(form, png, "Save"); return true; },
                    form => { if (!(form is frmQrCode)) return false; Ui.Later(() => Ui.Click(Ui.Get<Control>(form, "btnSave"))); return true; },
                    form => { if (form is frmQrCode) return false; Ui.PickFile(form, bmp, "Save"); return true; },
                    form =>
                    {
                        if (!(form is frmQrCode)) return false;
                        // The closing flag is set by the form's own event, so the assertion proves
                        // the close button really closed it.
                        form.FormClosed += (sender, e) => closed = true;
                        Ui.Later(() => Ui.Click(Ui.Get<Control>(form, "btnClose")));
                        return true;
                    });
                Ui.Click(Ui.Get<CommandButton>(main, "btnQrCode"));
                main.Close();
            });
            // The dialog must encode the express confirm address followed by the apartment's id.
            string expected = ConfigurationManager.AppSettings["ExpressConfirmUrl"] + Utils.GetConfigValueByKey("ApartmentSid");
            Assert.Equal(expected, shown);
            Assert.True(closed);
            // A PNG file starts with byte 0x89 followed by "PNG", and a BMP starts with "BM". This
            // shows each save chose its format from the extension.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(png).Take(4).ToArray());
            Assert.Equal(new byte[] { (byte)'B', (byte)'M' }, File.ReadAllBytes(bmp).Take(2).ToArray());
            using (Bitmap saved = new Bitmap(png))
            {
                // The saved PNG must also decode to the same text.
                Assert.Equal(expected, new BarcodeReader().Decode(saved).Text);
            }
        }

        private static string Decode(Control qrCode)
        {
            // The bitmap matches the control's full size, so the quiet zone and centring are
            // included as drawn.
            using (Bitmap bitmap = new Bitmap(qrCode.Width, qrCode.Height))
            {
                qrCode.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
                // ZXing returns null when it finds no code, which becomes a null that fails the
                // comparison in the test.
                Result result = new BarcodeReader().Decode(bitmap);
                return result == null ? null : result.Text;
            }
        }

        [Fact]
        public void SkinCheckBoxDrawsTheFrameOfItsState()
        {
            Ui.Run(() =>
            {
                SkinCheckBox box = new SkinCheckBox();
                box.Size = new Size(100, 20);
                // The box is 100 by 20, and BoxColour samples at height 10. With the default left
                // alignment, x = 7 falls inside the drawn box.
                Assert.Equal(Ui.Frame("checkbox.png", 14, 0), BoxColour(box, 7));
                box.Checked = true;
                // The frames follow from these steps: 0 unchecked, 4 checked, 7 checked and
                // disabled, 3 unchecked and disabled.
                Assert.Equal(Ui.Frame("checkbox.png", 14, 4), BoxColour(box, 7));
                box.Enabled = false;
                Assert.Equal(Ui.Frame("checkbox.png", 14, 7), BoxColour(box, 7));
                box.Checked = false;
                Assert.Equal(Ui.Frame("checkbox.png", 14, 3), BoxColour(box, 7));
                box.Enabled = true;
                // With right alignment the box moves to the right end, so the sample point moves
                // to x = 92 of 100.
                box.CheckAlign = ContentAlignment.MiddleRight;
                Assert.Equal(Ui.Frame("checkbox.png", 14, 0), BoxColour(box, 92));
            });
        }

        [Fact]
        public void DraggingTheDialogsTopBarsLeavesThemOpen()
        {
            Ui.Run(() =>
            {
                // Each dialog is shown so its top bar has a real parent and position before the
                // move.
                foreach (Form dialog in new Form[] { new frmServiceDetail(), new frmServiceProcess(), new frmHouseDetail() })
                {
                    dialog.Show();
                    Control top = Ui.Get<Control>(dialog, "pnlTop");
                    // OnMouseMove is protected, so reflection calls it. The event carries a held
                    // left button at (300, 5) inside the top bar, as a drag would.
                    typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(top, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 300, 5, 0) });
                    // Dragging must only move the dialog, so it has to still be visible
                    // afterwards.
                    Assert.True(dialog.Visible);
                    dialog.Close();
                }
            });
        }

        /// <summary>
        /// Paints the box into an offscreen bitmap and returns the colour at (x, 10).
        /// </summary>
        private static Color BoxColour(SkinCheckBox box, int x)
        {
            using (Bitmap bitmap = new Bitmap(box.Width, box.Height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // The method is looked up on Control, but Invoke dispatches virtually, so
                // SkinCheckBox's own OnPaint override is the one that runs.
                typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(box, new object[] { new PaintEventArgs(g, box.ClientRectangle) });
                // The pixel is read before the using blocks dispose the bitmap and its Graphics.
                return bitmap.GetPixel(x, 10);
            }
        }
    }
}
