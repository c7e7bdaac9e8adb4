// Stand-in for the third-party GlacialList control (GlacialComponents.Controls), which no package
// registry serves. Written from its callers (MainForm.cs and its designer code), with only the members
// the program uses: columns, items with subitems, selection, the row under the mouse, an image list and
// the designer's properties. Header, rows, images, colours, grid lines and a vertical scroll bar are
// drawn; the other designer properties are kept but have no effect.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GlacialComponents.Controls
{
	public enum GLActivatedEmbeddedTypes { None }
	public enum GLControlStyles { Normal, SuperFlat }
	public enum GLGridLines { gridNone, gridHorizontal, gridVertical, gridBoth }
	public enum GLGridLineStyles { gridNone, gridSolid, gridDashed }
	public enum GLGridTypes { gridOnExists }
	public enum SortTypes { InsertionSort }

	/// <summary>A column: its header text, width and alignment. One object may sit in several lists.</summary>
	public class GLColumn
	{
		public string Name { get; set; } = "";
		public string Text { get; set; } = "";
		public int Width { get; set; } = 100;
		public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
		public int ImageIndex { get; set; } = -1;
		public bool CheckBoxes { get; set; }
		public bool NumericSort { get; set; }
		public GLActivatedEmbeddedTypes ActivatedEmbeddedType { get; set; } = GLActivatedEmbeddedTypes.None;
		public override string ToString() { return Text; }
	}

	public class GLColumnCollection : IEnumerable
	{
		private readonly List<GLColumn> columns = new List<GLColumn>();
		private readonly GlacialList owner;

		public GLColumnCollection(GlacialList owner) { this.owner = owner; }

		public int Count { get { return columns.Count; } }
		public GLColumn this[int index] { get { return columns[index]; } }


		/// <summary>Adds the columns in order; null entries (a partly filled array) are skipped.</summary>
		public void AddRange(GLColumn[] newColumns)
		{
			foreach (GLColumn c in newColumns)
				if (c != null) columns.Add(c);
			Changed();
		}

		public void Remove(int index) { columns.RemoveAt(index); Changed(); }
		public void Clear() { columns.Clear(); Changed(); }
		public IEnumerator GetEnumerator() { return columns.GetEnumerator(); }

		private void Changed() { if (owner != null) owner.Invalidate(); }
	}

	public class GLSubItem
	{
		private string text = "";
		private int imageIndex = -1;
		private Color backColor = Color.Empty, foreColor = Color.Empty;
		internal GLItem Item;

		public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
		public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Changed(); } }
		/// <summary>Color.Empty: the row's colour.</summary>
		public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
		/// <summary>Color.Empty: the list's ForeColor.</summary>
		public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed(); } }

		private void Changed() { if (Item != null) Item.Changed(); }
	}

	public class GLSubItemCollection : IEnumerable
	{
		private readonly List<GLSubItem> subItems = new List<GLSubItem>();
		private readonly GLItem item;

		internal GLSubItemCollection(GLItem item) { this.item = item; }

		public int Count { get { return subItems.Count; } }
		public GLSubItem this[int index] { get { return subItems[index]; } }
		public GLSubItem Add(string text)
		{
			var s = new GLSubItem { Item = item };
			s.Text = text;
			subItems.Add(s);
			return s;
		}
		public IEnumerator GetEnumerator() { return subItems.GetEnumerator(); }
	}

	/// <summary>A row: one subitem per column (by position), a Tag and a selection state.</summary>
	public class GLItem
	{
		private bool selected;
		private Color backColor = Color.Empty;
		internal GlacialList List;

		public GLItem() { SubItems = new GLSubItemCollection(this); }

		public GLSubItemCollection SubItems { get; private set; }
		public object Tag { get; set; }

		/// <summary>Color.Empty: the list's (or alternating) background.</summary>
		public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }

		/// <summary>Selecting a row clears the others unless the list allows multiselect.</summary>
		public bool Selected
		{
			get { return selected; }
			set
			{
				if (value && List != null && !List.AllowMultiselect)
					foreach (GLItem other in List.Items)
						if (other != this) other.selected = false;
				selected = value;
				Changed();
			}
		}

		internal void Changed() { if (List != null) List.Invalidate(); }
	}

	public class GLItemCollection : IEnumerable
	{
		private readonly List<GLItem> items = new List<GLItem>();
		private readonly GlacialList owner;

		public GLItemCollection(GlacialList owner) { this.owner = owner; }

		public int Count { get { return items.Count; } }
		public GLItem this[int index] { get { return items[index]; } }

		/// <summary>Adds a row with one subitem per current column; the first holds text.</summary>
		public GLItem Add(string text)
		{
			var item = new GLItem();
			int n = Math.Max(1, owner.Columns.Count);
			for (int i = 0; i < n; i++)
				item.SubItems.Add(i == 0 ? text : "");
			Insert(items.Count, item);
			return item;
		}

		public void Insert(int index, GLItem item)
		{
			item.List = owner;
			items.Insert(index, item);
			owner.Invalidate();
		}

		public void Remove(GLItem item)
		{
			if (items.Remove(item)) item.List = null;
			owner.Invalidate();
		}

		public void Clear()
		{
			foreach (GLItem i in items) i.List = null;
			items.Clear();
			owner.Invalidate();
		}

		public int FindItemIndex(GLItem item) { return items.IndexOf(item); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>A list of rows under a header of columns.</summary>
	public class GlacialList : Control
	{
		private readonly VScrollBar vbar = new VScrollBar { Dock = DockStyle.Right, Visible = false };

		public GlacialList()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
			Columns = new GLColumnCollection(this);
			Items = new GLItemCollection(this);
			vbar.ValueChanged += (s, e) => Invalidate();
			Controls.Add(vbar);
		}

		public GLColumnCollection Columns { get; private set; }
		public GLItemCollection Items { get; private set; }

		/// <summary>The selected rows, in list order (a new list on each call).</summary>
		public ArrayList SelectedItems
		{
			get
			{
				var result = new ArrayList();
				foreach (GLItem i in Items) if (i.Selected) result.Add(i);
				return result;
			}
		}

		/// <summary>Index of the row under the mouse (set on mouse move and mouse down); -1 over no row.</summary>
		public int HotItemIndex { get; private set; } = -1;

		public ImageList ImageList { get; set; }

		// Properties that shape drawing.
		public int HeaderHeight { get; set; } = 20;
		public bool HeaderVisible { get; set; } = true;
		public int ItemHeight { get; set; } = 18;
		public bool ItemWordWrap { get; set; }
		public bool AlternatingColors { get; set; }
		public Color AlternateBackground { get; set; } = Color.WhiteSmoke;
		public Color SelectionColor { get; set; } = SystemColors.Highlight;
		public Color SelectedTextColor { get; set; } = SystemColors.HighlightText;
		public Color GridColor { get; set; } = Color.LightGray;
		public GLGridLines GridLines { get; set; } = GLGridLines.gridBoth;
		public GLGridLineStyles GridLineStyle { get; set; } = GLGridLineStyles.gridSolid;
		public bool ShowBorder { get; set; } = true;
		public bool AllowMultiselect { get; set; }
		public bool Selectable { get; set; } = true;

		// Kept for the designer code; no effect.
		public bool AllowColumnResize { get; set; }
		public bool AutoHeight { get; set; }
		public bool BackgroundStretchToFit { get; set; }
		public GLControlStyles ControlStyle { get; set; }
		public bool FullRowSelect { get; set; } = true;
		public GLGridTypes GridTypes { get; set; } = GLGridTypes.gridOnExists;
		public bool HeaderWordWrap { get; set; }
		public bool HotColumnTracking { get; set; }
		public bool HotItemTracking { get; set; }
		public Color HotTrackingColor { get; set; } = Color.LightGray;
		public bool HoverEvents { get; set; }
		public int HoverTime { get; set; } = 1;
		public bool ShowFocusRect { get; set; }
		public SortTypes SortType { get; set; } = SortTypes.InsertionSort;
		public Color SuperFlatHeaderColor { get; set; } = Color.White;

		private int HeaderBottom { get { return HeaderVisible ? HeaderHeight : 0; } }
		private int RowHeight { get { return Math.Max(1, ItemHeight); } }
		private int FirstRow { get { return vbar.Visible ? vbar.Value : 0; } }

		/// <summary>The row at client y, or -1 over the header or below the last row.</summary>
		private int RowAt(int y)
		{
			if (y < HeaderBottom) return -1;
			int row = FirstRow + (y - HeaderBottom) / RowHeight;
			return row < Items.Count ? row : -1;
		}

		private void UpdateScrollBar()
		{
			int area = ClientSize.Height - HeaderBottom;
			int perPage = Math.Max(1, area / RowHeight);
			bool need = Items.Count * RowHeight > area;
			if (need)
			{
				vbar.Maximum = Items.Count - 1;
				vbar.LargeChange = perPage;
				vbar.SmallChange = 1;
				int max = Math.Max(0, Items.Count - perPage);
				if (vbar.Value > max) vbar.Value = max;
			}
			else if (vbar.Value != 0) vbar.Value = 0;
			if (vbar.Visible != need) vbar.Visible = need;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			HotItemIndex = RowAt(e.Y);
			base.OnMouseMove(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			HotItemIndex = -1;
			base.OnMouseLeave(e);
		}

		/// <summary>Sets HotItemIndex and the selection before the MouseDown handlers run.</summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (CanFocus) Focus();
			HotItemIndex = RowAt(e.Y);
			if (Selectable && HotItemIndex >= 0 && (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right))
			{
				GLItem item = Items[HotItemIndex];
				if (AllowMultiselect && (ModifierKeys & Keys.Control) != 0) item.Selected = !item.Selected;
				else
				{
					foreach (GLItem other in Items) if (other != item) other.Selected = false;
					item.Selected = true;
				}
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (vbar.Visible)
			{
				int max = Math.Max(0, vbar.Maximum - vbar.LargeChange + 1);
				vbar.Value = Math.Max(0, Math.Min(max, vbar.Value - Math.Sign(e.Delta)));
			}
			base.OnMouseWheel(e);
		}

		private static StringFormat FormatFor(ContentAlignment a, bool wrap)
		{
			var f = new StringFormat { Trimming = StringTrimming.EllipsisWord };
			if (!wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
			int v = (int)a;
			f.Alignment = (v & 0x111) != 0 ? StringAlignment.Near : (v & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
			f.LineAlignment = v < 0x10 ? StringAlignment.Near : v < 0x100 ? StringAlignment.Center : StringAlignment.Far;
			return f;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			UpdateScrollBar();
			Graphics g = e.Graphics;
			int width = ClientSize.Width - (vbar.Visible ? vbar.Width : 0);
			g.Clear(BackColor);

			if (HeaderVisible && HeaderHeight > 0)
			{
				int x = 0;
				foreach (GLColumn c in Columns)
				{
					var cell = new Rectangle(x, 0, c.Width, HeaderHeight);
					g.FillRectangle(SystemBrushes.Control, cell);
					g.DrawLine(SystemPens.ControlDark, cell.Right - 1, 0, cell.Right - 1, cell.Bottom - 1);
					using (var f = FormatFor(c.TextAlignment, false))
						g.DrawString(c.Text, Font, SystemBrushes.ControlText, new RectangleF(x + 2, 0, c.Width - 4, HeaderHeight), f);
					x += c.Width;
				}
				if (x < width) g.FillRectangle(SystemBrushes.Control, x, 0, width - x, HeaderHeight);
				g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, width, HeaderHeight - 1);
			}

			g.SetClip(new Rectangle(0, HeaderBottom, width, Math.Max(0, ClientSize.Height - HeaderBottom)));
			using (var gridPen = new Pen(GridColor))
			{
				if (GridLineStyle == GLGridLineStyles.gridDashed) gridPen.DashStyle = DashStyle.Dash;
				bool hLines = GridLineStyle != GLGridLineStyles.gridNone && (GridLines == GLGridLines.gridBoth || GridLines == GLGridLines.gridHorizontal);
				bool vLines = GridLineStyle != GLGridLineStyles.gridNone && (GridLines == GLGridLines.gridBoth || GridLines == GLGridLines.gridVertical);
				int y = HeaderBottom;
				for (int i = FirstRow; i < Items.Count && y < ClientSize.Height; i++, y += RowHeight)
				{
					GLItem item = Items[i];
					Color back = item.Selected ? SelectionColor : !item.BackColor.IsEmpty ? item.BackColor
						: AlternatingColors && i % 2 == 1 ? AlternateBackground : BackColor;
					using (var b = new SolidBrush(back)) g.FillRectangle(b, 0, y, width, RowHeight);
					int x = 0;
					for (int c = 0; c < Columns.Count; c++)
					{
						GLColumn col = Columns[c];
						var cell = new Rectangle(x, y, col.Width, RowHeight);
						x += col.Width;
						if (c < item.SubItems.Count) DrawCell(g, item, item.SubItems[c], col, cell);
						if (vLines) g.DrawLine(gridPen, cell.Right - 1, y, cell.Right - 1, y + RowHeight - 1);
					}
					if (hLines) g.DrawLine(gridPen, 0, y + RowHeight - 1, width, y + RowHeight - 1);
				}
			}
			g.ResetClip();
			if (ShowBorder) g.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
			base.OnPaint(e);
		}

		private void DrawCell(Graphics g, GLItem item, GLSubItem sub, GLColumn col, Rectangle cell)
		{
			if (!item.Selected && !sub.BackColor.IsEmpty)
				using (var b = new SolidBrush(sub.BackColor)) g.FillRectangle(b, cell);
			Rectangle textRect = Rectangle.Inflate(cell, -2, -2);
			if (ImageList != null && sub.ImageIndex >= 0 && sub.ImageIndex < ImageList.Images.Count)
			{
				Size s = ImageList.ImageSize;
				int ix = sub.Text.Length == 0 ? cell.X + (cell.Width - s.Width) / 2 : cell.X + 2;
				ImageList.Draw(g, ix, cell.Y + (cell.Height - s.Height) / 2, sub.ImageIndex);
				if (sub.Text.Length > 0) textRect = new Rectangle(ix + s.Width + 2, textRect.Y, Math.Max(0, textRect.Right - ix - s.Width - 2), textRect.Height);
			}
			if (sub.Text.Length == 0) return;
			Color fore = item.Selected ? SelectedTextColor : !sub.ForeColor.IsEmpty ? sub.ForeColor : ForeColor;
			using (var b = new SolidBrush(fore))
			using (var f = FormatFor(col.TextAlignment, ItemWordWrap))
				g.DrawString(sub.Text, Font, b, textRect, f);
		}
	}
}
