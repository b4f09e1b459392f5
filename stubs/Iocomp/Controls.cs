// Stand-in for the ActiveX instrument controls (plot; analog and digital displays, edits, knob,
// LED, toggle) that the forms use: plain WinForms controls with the members the code calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    public class AxControl : Control, ISupportInitialize
    {
        protected AxControl()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// OcxState is only stored here and never read: a WinForms AxHost wrapper loads this saved
        /// state into the ActiveX control when it is created, but in this stub, settings kept in
        /// the form's resources through OcxState have no effect.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected void Ui(MethodInvoker m)
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke(m); else m();
        }

        protected void Redraw() { Ui(Invalidate); }

        protected static double Clamp(double v, double min, double max)
        {
            return Math.Min(Math.Max(v, min), max);
        }
    }

    // A text edit the user can type into; Enter or leaving the box commits the text.
    public abstract class EditBox : AxControl
    {
        private readonly TextBox FtxtEdit = new TextBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
        private bool FbDirty;

        protected EditBox()
        {
            Controls.Add(FtxtEdit);
            FtxtEdit.KeyPress += (s, e) => { if (e.KeyChar == '\r') { Commit(); e.Handled = true; } else FbDirty = true; };
            FtxtEdit.Leave += (s, e) => Commit();
            ShowText();
        }

        protected abstract string Format();
        protected abstract bool Take(string sText);

        protected void ShowText()
        {
            Ui(() => { if (!FbDirty) FtxtEdit.Text = Format(); });
        }

        private void Commit()
        {
            if (!FbDirty) return;
            FbDirty = false;
            if (!Take(FtxtEdit.Text)) ShowText();
        }
    }

    public class AxiAnalogOutputX : EditBox
    {
        private double FfValue, FfMin = double.MinValue, FfMax = double.MaxValue;
        private int FiPrecision = 3;
        private string FsUnits = "";

        public event EventHandler OnChange;

        public double Value
        {
            get { return FfValue; }
            set
            {
                double f = Clamp(value, FfMin, FfMax);
                bool bChanged = f != FfValue;
                FfValue = f;
                ShowText();
                if (bChanged) OnChange?.Invoke(this, EventArgs.Empty);
            }
        }
        public double ValueMin { get { return FfMin; } set { FfMin = value; Value = FfValue; } }
        public double ValueMax { get { return FfMax; } set { FfMax = value; Value = FfValue; } }
        public int Precision { get { return FiPrecision; } set { FiPrecision = value; ShowText(); } }
        public string UnitsText { get { return FsUnits; } set { FsUnits = value ?? ""; ShowText(); } }

        protected override string Format()
        {
            return (FfValue.ToString("F" + Math.Max(0, FiPrecision)) + " " + FsUnits).Trim();
        }

        protected override bool Take(string sText)
        {
            double f;
            if (FsUnits != "") sText = sText.Replace(FsUnits, "");
            if (!double.TryParse(sText.Trim(), out f)) return false;
            Value = Math.Round(f, Math.Max(0, Math.Min(15, FiPrecision)));
            ShowText();
            return true;
        }
    }

    public class AxiSevenSegmentAnalogX : AxControl
    {
        private double FfValue;

        public double Value { get { return FfValue; } set { FfValue = value; Redraw(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.Black);
            using (var font = new Font(FontFamily.GenericMonospace, Math.Max(6, Height * 0.7f), FontStyle.Bold, GraphicsUnit.Pixel))
            using (var sf = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(FfValue.ToString("F3"), font, Brushes.Lime, ClientRectangle, sf);
        }
    }

    // A dial turned by mouse drag, wheel and keys; OnPositionChangeFinished follows each user change.
    public class AxiKnobX : AxControl
    {
        private double FfPos, FfMin, FfMax = 100;
        private bool FbDrag;

        public AxiKnobX() { SetStyle(ControlStyles.Selectable, true); }

        public event EventHandler OnPositionChangeFinished;

        public double Position { get { return FfPos; } set { FfPos = Clamp(value, FfMin, FfMax); Redraw(); } }
        public double PositionMin { get { return FfMin; } set { FfMin = value; Position = FfPos; } }
        public double PositionMax { get { return FfMax; } set { FfMax = value; Position = FfPos; } }
        public string PositionDisplayUnits { get; set; } = "";
        public int PositionDisplayPrecision { get; set; } = 1;
        public double MouseWheelStepSize { get; set; } = 1;
        public double KeyPageStepSize { get; set; } = 10;
        public double KeyArrowStepSize { get; set; } = 1;

        private void UserSet(double f, bool bFinished)
        {
            Position = Math.Round(f, Math.Max(0, Math.Min(15, PositionDisplayPrecision)));
            if (bFinished) OnPositionChangeFinished?.Invoke(this, EventArgs.Empty);
        }

        private RectangleF Dial()
        {
            float d = Math.Max(4, Math.Min(Width, Height - Font.Height) - 8);
            return new RectangleF((Width - d) / 2, 4, d, d);
        }

        private void Turn(Point p)
        {
            RectangleF r = Dial();
            double a = Math.Atan2(p.X - r.X - r.Width / 2, r.Y + r.Height / 2 - p.Y) * 180 / Math.PI;
            UserSet(FfMin + (Clamp(a, -135, 135) + 135) / 270 * (FfMax - FfMin), false);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Left) { FbDrag = true; Turn(e.Location); }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (FbDrag) Turn(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (FbDrag) { FbDrag = false; UserSet(FfPos, true); }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            UserSet(FfPos + Math.Sign(e.Delta) * MouseWheelStepSize, true);
        }

        protected override bool IsInputKey(Keys k)
        {
            return k == Keys.Up || k == Keys.Down || k == Keys.Left || k == Keys.Right || base.IsInputKey(k);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            double f = e.KeyCode == Keys.Up || e.KeyCode == Keys.Right ? KeyArrowStepSize
                : e.KeyCode == Keys.Down || e.KeyCode == Keys.Left ? -KeyArrowStepSize
                : e.KeyCode == Keys.PageUp ? KeyPageStepSize : e.KeyCode == Keys.PageDown ? -KeyPageStepSize : 0;
            if (f != 0) UserSet(FfPos + f, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF r = Dial();
            g.FillEllipse(Enabled ? Brushes.DimGray : Brushes.Gainsboro, r);
            g.DrawEllipse(Focused ? Pens.Blue : Pens.Black, r);
            double a = (-135 + 270 * (FfMax > FfMin ? (FfPos - FfMin) / (FfMax - FfMin) : 0)) * Math.PI / 180;
            float cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2, l = r.Width / 2 - 3;
            using (var pen = new Pen(Color.White, 3))
                g.DrawLine(pen, cx, cy, cx + l * (float)Math.Sin(a), cy - l * (float)Math.Cos(a));
            using (var sf = new StringFormat { Alignment = StringAlignment.Center })
                g.DrawString((FfPos.ToString("F" + Math.Max(0, PositionDisplayPrecision)) + " " + PositionDisplayUnits).Trim(),
                    Font, SystemBrushes.ControlText, new RectangleF(0, r.Bottom + 2, Width, Font.Height + 2), sf);
        }
    }
}

namespace AxisDigitalLibrary
{
    using AxisAnalogLibrary;

    public class AxiLedRectangleX : AxControl
    {
        private bool FbActive;

        public bool Active { get { return FbActive; } set { FbActive = value; Redraw(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var b = new SolidBrush(FbActive ? Color.Lime : Color.FromArgb(0, 70, 0)))
                e.Graphics.FillRectangle(b, ClientRectangle);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }

    // An on/off switch; a click toggles it, and OnChange follows every change.
    public class AxiSwitchToggleX : AxControl
    {
        private bool FbActive;

        public event EventHandler OnChange;

        public bool Active
        {
            get { return FbActive; }
            set
            {
                if (value == FbActive) return;
                FbActive = value;
                Redraw();
                OnChange?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Active = !Active;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.DimGray);
            var r = new Rectangle(FbActive ? Width / 2 : 0, 0, Width / 2, Height - 1);
            g.FillRectangle(FbActive ? Brushes.LimeGreen : Brushes.Silver, r);
            g.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
            using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(FbActive ? "ON" : "OFF", Font, Brushes.Black, r, sf);
        }
    }

    public class AxiIntegerOutputX : EditBox
    {
        private int FiValue;

        public int Value { get { return FiValue; } set { FiValue = value; ShowText(); } }

        protected override string Format() { return FiValue.ToString(); }

        protected override bool Take(string sText)
        {
            int i;
            if (!int.TryParse(sText.Trim(), out i)) return false;
            Value = i;
            return true;
        }
    }
}

namespace AxiPlotLibrary
{
    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);

    public class IiPlotXEvents_OnMouseDownEvent
    {
        public int button, x, y;
    }

    public class PlotAxis
    {
        private readonly AxiPlotX FPlot;
        private double FfMin, FfSpan;

        internal PlotAxis(AxiPlotX plot, double fSpan) { FPlot = plot; FfSpan = fSpan; }

        public double Min { get { return FfMin; } set { FfMin = value; FPlot.Changed(); } }
        public double Span { get { return FfSpan; } set { FfSpan = value; FPlot.Changed(); } }
    }

    public class PlotChannel
    {
        private readonly AxiPlotX FPlot;
        private DateTime FdtStart = DateTime.Now;
        internal readonly List<PointF> Points = new List<PointF>();

        internal PlotChannel(AxiPlotX plot) { FPlot = plot; }

        public int RingBufferSize { get; set; }

        public void ResetElapsedStartTime() { FdtStart = DateTime.Now; }

        public void AddYElapsedTime(double fY) { AddXY((DateTime.Now - FdtStart).TotalSeconds, fY); }

        public void AddXY(double fX, double fY)
        {
            lock (Points)
            {
                Points.Add(new PointF((float)fX, (float)fY));
                if (RingBufferSize > 0 && Points.Count > RingBufferSize) Points.RemoveAt(0);
            }
            FPlot.Track(fX);
            FPlot.Changed();
        }
    }

    public class PlotToolBar
    {
        private readonly AxiPlotX FPlot;

        internal PlotToolBar(AxiPlotX plot) { FPlot = plot; }

        public void DoButtonClickResume() { FPlot.Resume(); }
        public void DoButtonClickZoomIn() { FPlot.Zoom(0.5); }
        public void DoButtonClickZoomOut() { FPlot.Zoom(2); }
        public void DoButtonClickZoomBox() { FPlot.BoxMode = !FPlot.BoxMode; }
    }

    // Channels of points over an X axis and a Y axis; X follows the data until zoomed.
    public class AxiPlotX : AxisAnalogLibrary.AxControl
    {
        private static readonly Color[] FColors = { Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Magenta, Color.White };
        private readonly PlotAxis FXAxis;
        private double[] FSaved;
        private Point FptDown;
        private Rectangle FrcBox;
        internal bool BoxMode;

        public AxiPlotX()
        {
            FXAxis = new PlotAxis(this, 10);
            YAxis = new[] { new PlotAxis(this, 1) };
            ToolBar = new[] { new PlotToolBar(this) };
            Channel = new PlotChannel[FColors.Length];
            for (int i = 0; i < Channel.Length; i++) Channel[i] = new PlotChannel(this);
            MouseDown += (s, e) =>
            {
                FptDown = e.Location;
                OnMouseDown?.Invoke(this, new IiPlotXEvents_OnMouseDownEvent
                {
                    button = e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : 4, x = e.X, y = e.Y
                });
            };
        }

        public new event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown;

        public PlotAxis[] YAxis { get; }
        public PlotChannel[] Channel { get; }
        public PlotToolBar[] ToolBar { get; }

        public PlotAxis get_YAxis(int i) { return YAxis[i]; }
        public PlotChannel get_Channel(int i) { return Channel[i]; }
        public PlotToolBar get_ToolBar(int i) { return ToolBar[i]; }

        public void ClearAllData()
        {
            foreach (PlotChannel c in Channel) lock (c.Points) c.Points.Clear();
            FSaved = null;
            FXAxis.Min = 0;
            FXAxis.Span = 10;
        }

        internal void Changed() { Redraw(); }

        internal void Track(double fX)
        {
            if (FSaved != null) return;
            if (fX < FXAxis.Min) { FXAxis.Span += FXAxis.Min - fX; FXAxis.Min = fX; }
            if (fX > FXAxis.Min + FXAxis.Span) FXAxis.Span = fX - FXAxis.Min;
        }

        private void Save()
        {
            if (FSaved == null) FSaved = new[] { FXAxis.Min, FXAxis.Span, YAxis[0].Min, YAxis[0].Span };
        }

        internal void Zoom(double f)
        {
            Save();
            foreach (PlotAxis a in new[] { FXAxis, YAxis[0] })
            {
                double c = a.Min + a.Span / 2;
                a.Span *= f;
                a.Min = c - a.Span / 2;
            }
        }

        internal void Resume()
        {
            BoxMode = false;
            if (FSaved == null) return;
            FXAxis.Min = FSaved[0]; FXAxis.Span = FSaved[1]; YAxis[0].Min = FSaved[2]; YAxis[0].Span = FSaved[3];
            FSaved = null;
            foreach (PlotChannel c in Channel) lock (c.Points) foreach (PointF p in c.Points) Track(p.X);
        }

        private Rectangle Area() { return new Rectangle(48, 6, Math.Max(1, Width - 54), Math.Max(1, Height - 24)); }

        private static double Sp(PlotAxis a) { return a.Span > 0 ? a.Span : 1; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!BoxMode || e.Button != MouseButtons.Left) return;
            FrcBox = Rectangle.FromLTRB(Math.Min(FptDown.X, e.X), Math.Min(FptDown.Y, e.Y), Math.Max(FptDown.X, e.X), Math.Max(FptDown.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (FrcBox.Width > 3 && FrcBox.Height > 3)
            {
                Rectangle r = Area();
                Save();
                double fXS = Sp(FXAxis), fYS = Sp(YAxis[0]), fYMin = YAxis[0].Min;
                FXAxis.Min += (FrcBox.Left - r.Left) * fXS / r.Width;
                FXAxis.Span = FrcBox.Width * fXS / r.Width;
                YAxis[0].Min = fYMin + (r.Bottom - FrcBox.Bottom) * fYS / r.Height;
                YAxis[0].Span = FrcBox.Height * fYS / r.Height;
            }
            FrcBox = Rectangle.Empty;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.Black);
            Rectangle r = Area();
            PlotAxis y = YAxis[0];
            using (var grid = new Pen(Color.FromArgb(60, 60, 60)))
                for (int i = 1; i < 4; i++)
                {
                    g.DrawLine(grid, r.Left + r.Width * i / 4, r.Top, r.Left + r.Width * i / 4, r.Bottom);
                    g.DrawLine(grid, r.Left, r.Top + r.Height * i / 4, r.Right, r.Top + r.Height * i / 4);
                }
            g.DrawRectangle(Pens.Gray, r);
            g.DrawString((y.Min + y.Span).ToString("G4"), Font, Brushes.White, 2, r.Top);
            g.DrawString(y.Min.ToString("G4"), Font, Brushes.White, 2, r.Bottom - Font.Height);
            g.DrawString(FXAxis.Min.ToString("G4"), Font, Brushes.White, r.Left, r.Bottom + 2);
            string s = (FXAxis.Min + FXAxis.Span).ToString("G4");
            g.DrawString(s, Font, Brushes.White, r.Right - g.MeasureString(s, Font).Width, r.Bottom + 2);
            g.SetClip(new Rectangle(r.X, r.Y, r.Width + 1, r.Height + 1));
            for (int i = 0; i < Channel.Length; i++)
            {
                PointF[] pts;
                lock (Channel[i].Points) pts = Channel[i].Points.ToArray();
                if (pts.Length == 0) continue;
                for (int j = 0; j < pts.Length; j++)
                    pts[j] = new PointF((float)Clamp(r.Left + (pts[j].X - FXAxis.Min) / Sp(FXAxis) * r.Width, -1e5, 1e5),
                        (float)Clamp(r.Bottom - (pts[j].Y - y.Min) / Sp(y) * r.Height, -1e5, 1e5));
                using (var pen = new Pen(FColors[i]))
                    if (pts.Length > 1) g.DrawLines(pen, pts); else g.DrawRectangle(pen, pts[0].X - 1, pts[0].Y - 1, 2, 2);
            }
            if (BoxMode && FrcBox.Width > 0)
                using (var pen = new Pen(Color.White) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    g.DrawRectangle(pen, FrcBox);
        }
    }
}
