using System.Drawing;
using System.Windows.Forms;

namespace PV3600
{
    /// <summary>
    /// 启动提示窗口: shows lblText while PV3600Form connects to the unit.
    /// </summary>
    public class frmSplash : Form
    {
        public Label lblText;

        public frmSplash()
        {
            lblText = new Label();
            lblText.Dock = DockStyle.Fill;
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblText);
            ClientSize = new Size(300, 80);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        // The caller blocks right after Show/Refresh, so no paint message would be handled (Mono):
        // the text is drawn at once.
        public override void Refresh()
        {
            base.Refresh();
            using (Graphics g = lblText.CreateGraphics())
            {
                g.Clear(lblText.BackColor);
                TextRenderer.DrawText(g, lblText.Text, lblText.Font, lblText.ClientRectangle, lblText.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
