namespace PSSafetyMockUp.Controls
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// A button of the safety panel, drawn with an inner border.
	/// </summary>
	public class ThumbNail : Button
	{
		public object ExtendedTag { get; set; }

		public Color InnerBorderColor { get; set; }

		public bool Selected { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Pen pen = new Pen(this.InnerBorderColor))
			{
				e.Graphics.DrawRectangle(pen, 2, 2, this.Width - 5, this.Height - 5);
			}
		}
	}
}
