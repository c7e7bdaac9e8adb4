/*
 * The tray alert popup: a small skinned window that slides up at the lower right of the screen,
 * shows a title and a text, reports clicks on the text or the close mark, and goes away by itself.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Tadpole{
	public class TaskbarNotifier : Form{

		private enum PopupState { Hidden, Appearing, Visible, Disappearing }

		private const int Step = 10;                  // timer tick while sliding, in ms
		private static readonly Size PlainSize = new Size(150, 120);

		/// <summary>The item id or http link that ContentClick opens.</summary>
		public string itemId;

		/// <summary>Where the title and the text are drawn; a click in ContentRectangle raises ContentClick.</summary>
		public Rectangle TitleRectangle { get; set; } = new Rectangle(8, 4, 134, 20);
		public Rectangle ContentRectangle { get; set; } = new Rectangle(8, 28, 134, 84);

		public event EventHandler ContentClick;
		public event EventHandler CloseClick;

		private Bitmap background;
		private Bitmap closeMark;
		private Color closeKey;
		private Rectangle closeRect = new Rectangle(132, 6, 12, 12);
		private string titleText = "";
		private string contentText = "";
		private readonly Timer timer = new Timer();
		private PopupState state = PopupState.Hidden;
		private int showTime, stayTime, hideTime, slideSteps, slideStep;
		private Font titleFont;

		public TaskbarNotifier(){
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			BackColor = SystemColors.Info;
			ForeColor = SystemColors.InfoText;
			Size = PlainSize;
			DoubleBuffered = true;
			titleFont = new Font(Font, FontStyle.Bold);
			timer.Tick += OnTimer;
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		/// <summary>
		/// Loads the skin and sizes the window to it; pixels of transparencyColor are see-through.
		/// A missing or unreadable file leaves the plain 150x120 window.
		/// </summary>
		public void SetBackgroundBitmap(string file, Color transparencyColor){
			Bitmap bmp = LoadBitmap(file);
			if (bmp == null || bmp.Width < 16 || bmp.Height < 16){
				if (bmp != null) bmp.Dispose();
				return;
			}
			if (background != null) background.Dispose();
			background = bmp;
			Size = bmp.Size;
			TransparencyKey = transparencyColor;
		}

		/// <summary>
		/// Loads the close mark, drawn with its top-left corner at position. Without the file a
		/// plain cross of 12x12 is drawn there instead.
		/// </summary>
		public void SetCloseBitmap(string file, Color transparencyColor, Point position){
			Bitmap bmp = LoadBitmap(file);
			if (closeMark != null) closeMark.Dispose();
			closeMark = bmp;
			closeKey = transparencyColor;
			closeRect = new Rectangle(position, bmp != null ? bmp.Size : new Size(12, 12));
		}

		/// <summary>
		/// Shows the popup without taking focus: it slides up over timeToShow ms, stays
		/// timeToStay ms, slides down over timeToHide ms and then closes.
		/// </summary>
		public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide){
			titleText = title ?? "";
			contentText = content ?? "";
			showTime = timeToShow;
			stayTime = Math.Max(1, timeToStay);
			hideTime = timeToHide;
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			Location = new Point(area.Right - Width, area.Bottom);   // starts just below the area
			StartSlide(PopupState.Appearing, showTime);
			base.Show();
			Invalidate();
		}

		private void StartSlide(PopupState next, int time){
			state = next;
			slideSteps = Math.Max(1, time / Step);
			slideStep = 0;
			timer.Stop();
			timer.Interval = Step;
			timer.Start();
		}

		private void OnTimer(object sender, EventArgs e){
			int bottom = Screen.PrimaryScreen.WorkingArea.Bottom;
			switch (state){
				case PopupState.Appearing:
					slideStep++;
					Top = bottom - Height * slideStep / slideSteps;
					if (slideStep >= slideSteps){
						state = PopupState.Visible;
						timer.Stop();
						timer.Interval = stayTime;
						timer.Start();
					}
					break;
				case PopupState.Visible:
					StartSlide(PopupState.Disappearing, hideTime);
					break;
				case PopupState.Disappearing:
					slideStep++;
					Top = bottom - Height + Height * slideStep / slideSteps;
					if (slideStep >= slideSteps){
						state = PopupState.Hidden;
						timer.Stop();
						Close();
					}
					break;
			}
		}

		protected override void OnPaint(PaintEventArgs e){
			Graphics g = e.Graphics;
			if (background != null){
				g.DrawImage(background, 0, 0, background.Width, background.Height);
			} else {
				g.DrawRectangle(SystemPens.WindowFrame, 0, 0, Width - 1, Height - 1);
			}
			if (closeMark != null){
				using (var attributes = new ImageAttributes()){
					attributes.SetColorKey(closeKey, closeKey);
					g.DrawImage(closeMark, closeRect, 0, 0, closeMark.Width, closeMark.Height,
						GraphicsUnit.Pixel, attributes);
				}
			} else {
				using (var pen = new Pen(ForeColor, 2)){
					g.DrawLine(pen, closeRect.Left + 2, closeRect.Top + 2, closeRect.Right - 3, closeRect.Bottom - 3);
					g.DrawLine(pen, closeRect.Right - 3, closeRect.Top + 2, closeRect.Left + 2, closeRect.Bottom - 3);
				}
			}
			using (var format = new StringFormat { Trimming = StringTrimming.EllipsisWord })
			using (var brush = new SolidBrush(ForeColor)){
				g.DrawString(titleText, titleFont, brush, TitleRectangle, format);
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				g.DrawString(contentText, Font, brush, ContentRectangle, format);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e){
			base.OnMouseMove(e);
			Cursor = closeRect.Contains(e.Location) || ContentRectangle.Contains(e.Location)
				? Cursors.Hand : Cursors.Default;
		}

		protected override void OnMouseUp(MouseEventArgs e){
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Left) return;
			if (closeRect.Contains(e.Location)){
				CloseClick?.Invoke(this, EventArgs.Empty);
				timer.Stop();
				Close();
			} else if (ContentRectangle.Contains(e.Location)){
				ContentClick?.Invoke(this, EventArgs.Empty);
			}
		}

		private static Bitmap LoadBitmap(string file){
			try{
				using (Image image = Image.FromFile(file)){
					return new Bitmap(image);     // a copy, so the file is not kept open
				}
			}catch (Exception){
				return null;
			}
		}

		protected override void Dispose(bool disposing){
			if (disposing){
				timer.Dispose();
				if (background != null) background.Dispose();
				if (closeMark != null) closeMark.Dispose();
				titleFont.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
