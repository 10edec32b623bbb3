// Stand-in for the ExtendedDotNET progress bar control, which no package registry serves.
// It holds only the members and enum values that Form1 and its designer name. It draws the
// filled part in MainColor over ProgressBackColor and the percentage with the Caption in
// CaptionColor; the members for dashes, edges, flood and shadow are plain properties only.
using System.Drawing;
using System.Windows.Forms;

namespace ExtendedDotNET.Controls.Progress
{
	public enum ProgressCaptionMode { PercentageAndCustomText }
	public enum ProgressBarEdge { FlatSmooth }
	public enum ProgressFloodStyle { DashInfinite }
	public enum ProgressBarDirection { Horizontal }
	public enum ProgressStyle { Normal }

	public class ProgressBar : Control
	{
		private int minimum = 0, maximum = 100, current = 0;
		private string caption = "";
		private Color mainColor = Color.DarkTurquoise, progressBackColor = Color.LightCyan, captionColor = Color.Black;

		public ProgressBar()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public int Minimum { get { return minimum; } set { minimum = value; Value = current; } }
		public int Maximum { get { return maximum; } set { maximum = value; Value = current; } }
		// Value is kept within Minimum..Maximum, so a smaller Maximum lowers it.
		public int Value { get { return current; } set { current = value < minimum ? minimum : value > maximum ? maximum : value; Invalidate(); } }
		public string Caption { get { return caption; } set { caption = value; Invalidate(); } }
		public Color MainColor { get { return mainColor; } set { mainColor = value; Invalidate(); } }
		public Color ProgressBackColor { get { return progressBackColor; } set { progressBackColor = value; Invalidate(); } }
		public Color CaptionColor { get { return captionColor; } set { captionColor = value; Invalidate(); } }

		public ProgressCaptionMode CaptionMode { get; set; }
		public ProgressBarEdge Edge { get; set; }
		public ProgressFloodStyle FloodStyle { get; set; }
		public ProgressBarDirection Orientation { get; set; }
		public ProgressStyle ProgressBarStyle { get; set; }
		public Color CaptionShadowColor { get; set; }
		public Color EdgeColor { get; set; }
		public Color EdgeLightColor { get; set; }
		public Color SecondColor { get; set; }
		public int BarOffset { get; set; }
		public int DashSpace { get; set; }
		public int DashWidth { get; set; }
		public int EdgeWidth { get; set; }
		public int ShadowOffset { get; set; }
		public int Step { get; set; }
		public float FloodPercentage { get; set; }
		public bool ChangeByMouse { get; set; }
		public bool Invert { get; set; }
		public bool Shadow { get; set; }
		public bool TextAntialias { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			int range = maximum - minimum;
			int percent = range > 0 ? (current - minimum) * 100 / range : 0;
			using(Brush back = new SolidBrush(progressBackColor), main = new SolidBrush(mainColor))
			{
				e.Graphics.FillRectangle(back, ClientRectangle);
				e.Graphics.FillRectangle(main, 0, 0, Width * percent / 100, Height);
			}
			TextRenderer.DrawText(e.Graphics, percent + "% " + caption, Font, ClientRectangle, captionColor,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
