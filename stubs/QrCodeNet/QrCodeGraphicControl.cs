// Stand-in for the Gma.QrCodeNet control that frmQrCode uses (QrCode.Net is not served on NuGet):
// only the members frmQrCode calls; the QR encoding itself is handed to QRCoder.
using System.Drawing;
using System.Windows.Forms;
using QRCoder;

namespace Gma.QrCodeNet.Encoding
{
    public enum ErrorCorrectionLevel
    {
        L,
        M,
        Q,
        H
    }
}

namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    /// <summary>
    /// Width of the white border around the code, in modules.
    /// </summary>
    public enum QuietZoneModules
    {
        Zero = 0,
        Two = 2,
        Four = 4
    }
}

namespace Gma.QrCodeNet.Encoding.Windows.Forms
{
    using Gma.QrCodeNet.Encoding.Windows.Render;

    /// <summary>
    /// Draws the QR code of its Text, as large as fits the control.
    /// </summary>
    public class QrCodeGraphicControl : Control
    {
        private ErrorCorrectionLevel errorCorrectLevel = ErrorCorrectionLevel.M;
        private QuietZoneModules quietZoneModule = QuietZoneModules.Two;

        public QrCodeGraphicControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public ErrorCorrectionLevel ErrorCorrectLevel
        {
            get { return errorCorrectLevel; }
            set { errorCorrectLevel = value; Invalidate(); }
        }

        public QuietZoneModules QuietZoneModule
        {
            get { return quietZoneModule; }
            set { quietZoneModule = value; Invalidate(); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            QRCodeData data;
            using (QRCodeGenerator generator = new QRCodeGenerator())
            {
                data = generator.CreateQrCode(Text, (QRCodeGenerator.ECCLevel)System.Enum.Parse(typeof(QRCodeGenerator.ECCLevel), errorCorrectLevel.ToString()));
            }
            // QRCoder's matrix carries its own four-module quiet zone, which is left out here.
            int modules = data.ModuleMatrix.Count - 8;
            int quiet = (int)quietZoneModule;
            int size = System.Math.Min(Width, Height) / (modules + 2 * quiet);
            int left = (Width - size * modules) / 2;
            int top = (Height - size * modules) / 2;
            for (int y = 0; y < modules; y++)
            {
                for (int x = 0; x < modules; x++)
                {
                    if (data.ModuleMatrix[y + 4][x + 4])
                    {
                        e.Graphics.FillRectangle(Brushes.Black, left + x * size, top + y * size, size, size);
                    }
                }
            }
        }
    }
}
