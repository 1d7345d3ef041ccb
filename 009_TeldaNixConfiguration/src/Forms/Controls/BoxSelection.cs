/*
 * Draws a row of labelled boxes, each showing one on/off bit of a selection, and lets the user
 * toggle them by clicking. Painting reads only _selectionHex, a hex string in which each character
 * covers four boxes, lowest nibble first. OnPaint expands that string into per-box bits and
 * records each box rectangle. OnMouseUp hit-tests those rectangles and calls OnBoxClick.
 * OnBoxClick and the Selection setter keep _selectionHex and the numeric _selection in step
 * according to NumberStyle, then repaint and raise SelectionChange; in GridMode, Ctrl/Shift state
 * held in a KeyStroke turns clicks outside the boxes into GridSelectetChange notifications.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
	public class BoxSelection : UserControl
    {
		/// <summary>
		/// Sentinel for a mouse-up that hit no box.
		/// </summary>
		private const int NoneIndex = -1;
		private const int LeftRightOffset = 3;
		private const int ControlFixedHeight = 18;
		private const int BoxWidthHeight = 17;

		private IContainer components;
		private int _boxCount;
		/// <summary>
		/// Box rectangles from the last paint, in box order; OnMouseUp hit-tests against these, so
		/// clicks before the first paint select nothing.
		/// </summary>
		private readonly List<RectangleF> _boxes = new List<RectangleF>();
		private TagSelectedBoxColor _boxColor = TagSelectedBoxColor.Green;
		/// <summary>
		/// Holds a bit mask, or in Integer style the 1-based number of the selected box.
		/// </summary>
		private long _selection;
		/// <summary>
		/// One hex digit per four boxes: the first digit covers boxes 1-4, and within a digit bit 0
		/// is the lowest box. Empty means every box is drawn unchecked.
		/// </summary>
		private string _selectionHex = string.Empty;
		private bool _readonly;
		private bool _autoSize;
		private bool _gridMode;
		/// <summary>
		/// Flipped on each Ctrl-click outside the boxes in grid mode and reported through
		/// GridSelectetChange.
		/// </summary>
		private bool _itemSelected;
		private KeyStroke _keyStroke;

		public event EventHandler SelectionChange;

		public BoxSelection()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			UpdateStyles();
			Minimum = 1;
			ViewBoxSelectionRowCount = 1;
			SelectionType = TagSelectionType.Multiple;
			TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
			NumberStyle = TagNumberStyle.Bitwise;
			_keyStroke = new KeyStroke();
			InitializeComponent();
			// Assigned last because the setter runs OnResize, which sizes the control from the box
			// count.
			BoxCount = 5;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			BackColor = Color.Transparent;
			DoubleBuffered = true;
			Font = new Font("Verdana", 6f);
			ForeColor = Color.FromArgb(51, 51, 51);
			Margin = new Padding(2);
			Name = "BoxSelection";
			Size = new Size(161, 62);
			ResumeLayout(false);
		}

		/// <summary>
		/// The instance is kept by reference, so Ctrl/Shift flags written here are seen by every
		/// other holder of the same KeyStroke.
		/// </summary>
		public void SetKeyStroke(KeyStroke keyStroke)
		{
			_keyStroke = keyStroke;
		}
		
		public TagNumberStyle NumberStyle { get; set; }

		protected override void OnResize(EventArgs e)
		{
			if (_boxCount > 0)
			{
				// Boxes are BoxWidthHeight wide, with a LeftRightOffset gap before, between and
				// after them: 5 boxes give 17*5 + 3*6 = 103 pixels.
				int width = (BoxWidthHeight*_boxCount)+(((_boxCount+1)*LeftRightOffset));
				
				if (_autoSize)
					Size = new Size(width, ControlFixedHeight);

				Invalidate();
			}
			else
				Height = ControlFixedHeight;

			base.OnResize(e);
		}
		
		public int Minimum { get; set; }

        public int ViewBoxSelectionRowCount { get; set; }

		
		public TagSelectionType SelectionType { get; set; }
		public TagTextOnSelectinBox TextOnSelectinBox { get; set; }

		#region Properties

		public bool AutoSize
		{
			get { return _autoSize; }
			set
			{
				_autoSize = value;
				// Reapplies sizing at once; the null argument is only forwarded to the base
				// handler.
				OnResize(null);
			}
		}
		
		public bool GridMode
		{
			get { return _gridMode; }
			set { _gridMode = value; }
		}

		/// <summary>
		/// Unchecked boxes use the gray image; checked boxes use the image chosen by _boxColor.
		/// </summary>
		private Image GetBoxImage(bool boxChecked)
		{
			Image image = null;
			if(boxChecked){
				switch (_boxColor)
				{
					case TagSelectedBoxColor.Blue:
						image = Properties.Resources.blue_box;
						break;
					case TagSelectedBoxColor.Green:
						image = Properties.Resources.green_box;
						break;
					case TagSelectedBoxColor.Red:
						image = Properties.Resources.red_box;
						break;
				}
			}else{
				image = Properties.Resources.gray_box;
			}
			return image;
		}

	    protected override void OnPaintBackground(PaintEventArgs e)
	    {
			var backgroundColor = BackColor;

			e.Graphics.Clear(backgroundColor);

			base.OnPaintBackground(e);
	    }

	    protected override void OnPaint(PaintEventArgs e)
		{
			var color = ForeColor;
			var x = 3f;
			var y = 0.5f;
			var aux = 65;
			var valueBinary = _selectionHex;
			var newValue = string.Empty;

			_boxes.Clear();

            // Expands each hex digit into four bits, lowest bit first: '5' becomes "0101",
            // reversed to "1010", so the first and third boxes of that digit's group are checked.
            // Each character must be a hex digit for Convert.ToInt32 to accept it.
            foreach (var c in valueBinary.ToCharArray())
            {
                var binary = Convert.ToString(Convert.ToInt32(c.ToString(),16),2).PadLeft(4,'0');
                var charArray = binary.ToCharArray();
                Array.Reverse(charArray);
                binary = new string(charArray);
                newValue = newValue + binary;
            }
          
			for (var i = 0; i < _boxCount; i++)
			{
				// A short string is padded with '0' so trailing boxes draw unchecked; bits beyond
				// _boxCount are never read.
				if (_boxCount > newValue.Length)
				{
					newValue = newValue.PadRight(_boxCount, '0');
				}
				var valueAtPosition = newValue.Substring(i, 1);
				var boxChecked = valueAtPosition == "1" ? true : false;
				var boxImage = GetBoxImage(boxChecked);
				var position = new RectangleF(x, y, boxImage.Width, boxImage.Height);
				// Labels are letters starting at 'A' in Character mode, or 1-based numbers
				// otherwise.
				var characterCode = TextOnSelectinBox == TagTextOnSelectinBox.Character ? Convert.ToChar(aux++).ToString() : string.Format("{0}", i+1);
				

				var stringFormat = new StringFormat();
				var stringFont = new Font(Font.FontFamily, 6.25f);

				stringFormat.Alignment = StringAlignment.Center;
				stringFormat.LineAlignment = StringAlignment.Center;

				e.Graphics.DrawImage(boxImage, position);
				using (var brush = new SolidBrush(color))
					e.Graphics.DrawString(characterCode, stringFont, brush, position, stringFormat);
				stringFont.Dispose();
				stringFormat.Dispose();

				_boxes.Add(position);

                // With a row count of 4, drawing wraps after every eighth box to a row 20 pixels
                // lower; any other count keeps one row.
                if ( ViewBoxSelectionRowCount == 4)
                {
                    if (((i + 1) % 8) == 0){
                        x = 3f;
						y = y + 20;
                    }
                    if (((i + 1) % 8) != 0)
                    {
						x = x + boxImage.Width + 3;
					}
                } else {
					x = x + boxImage.Width + 3;
				}
			}		
			
			base.OnPaint(e);
		}
	
		public event GridSelectetChangeEventHandler GridSelectetChange;
		
		private void FireEventGridSelectetChange(bool selected, TagSelectedStatus status){
			if(GridSelectetChange!=null){
				GridSelectetChange(this, new GridSelectetChangeEventArgs(selected, status));
			}
		}

	    protected override void OnMouseUp(MouseEventArgs e)
		{
			// Read-only controls skip everything, including the base MouseUp handling.
			if (_readonly)
				return;

			int boxOnMouseClick = NoneIndex;
			
			if (e.Button == MouseButtons.Left)
			{
				foreach (var box in _boxes)
				{
					var mousePosition = new PointF(e.X, e.Y);
					if (box.Contains(mousePosition))
					{
						boxOnMouseClick = _boxes.IndexOf(box);
						break;
					}
				}
				// A hit toggles that box. A miss in grid mode is a row gesture: Ctrl toggles the
				// item, Shift starts a grouping, and with neither key nothing is raised.
				if (boxOnMouseClick != NoneIndex)
				{
					OnBoxClick(boxOnMouseClick);
				}else if(_gridMode) {
					if(_keyStroke.Ctrl){
						_itemSelected = !_itemSelected;
						FireEventGridSelectetChange(_itemSelected, TagSelectedStatus.ItemToggle);
					}else if(_keyStroke.Shift){
						FireEventGridSelectetChange(true, TagSelectedStatus.StartGrouping);
					}
				}
			}

			base.OnMouseUp(e);
		}
		
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			if(!_gridMode)
				return;
			
			if(e.KeyCode == Keys.ControlKey){
				_keyStroke.Ctrl = false;
			}
			// Releasing Shift closes the grouping opened by a Shift-click.
			if(e.KeyCode == Keys.ShiftKey){
				_keyStroke.Shift = false;
				FireEventGridSelectetChange(true, TagSelectedStatus.EndGrouping);
			}
		}
		
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if(!_gridMode)
				return;
			
			if(e.Control){
				_keyStroke.Ctrl = true;
			}
			if(e.Shift){
				_keyStroke.Shift = true;
			}
		}
		
		
		public int BoxCount
		{
			get { return _boxCount; }
			set
			{
				_boxCount = value;
				OnResize(null);
			}
		}
		
		public TagSelectedBoxColor BoxColor
		{
			get { return _boxColor; }
			set
			{
				_boxColor = value;
				Invalidate();
			}
		}

		#endregion

		private void OnBoxClick(int index)
		{
			if (SelectionType == TagSelectionType.Multiple)
			{
				// Pads to ceil(_boxCount / 4) digits so every box has a digit to edit.
				var valueOld = _selectionHex.PadRight((_boxCount + 3) / 4, '0');
				var valueBinary = string.Empty;
				
                foreach (var c in valueOld.ToCharArray())
                {
                    var binary = Convert.ToString(Convert.ToInt32(c.ToString(),16),2).PadLeft(4,'0');
                    var charArray = binary.ToCharArray();
                    Array.Reverse(charArray);
                    binary = new string(charArray);
                    valueBinary = valueBinary + binary;
                }

                // Finds the box's digit (1-based startChar) and its bit within it, then adds or
                // subtracts 2^sum to flip the bit. With 5 boxes and "10" (box 1 set), clicking
                // index 2 gives startChar 1 and sum 2; digit 1 + 4 = 5, so the string becomes "50"
                // and boxes 1 and 3 are set.
                var startChar = (index / 4) + 1;
				var sum = index % 4;
				var valueCurrent = valueOld.Substring(startChar - 1, 1);
				var newValue = string.Empty;
				var valueAtPosition = valueBinary.Substring(index, 1);
				
				if (valueAtPosition == "0")//not Checked
				{
					newValue = (Convert.ToInt32(valueCurrent, 16) + (int)Math.Pow(2, sum)).ToString();
				}
				else//Checked
				{
					newValue = (Convert.ToInt32(valueCurrent, 16) - (int)Math.Pow(2, sum)).ToString();
				}
				newValue = Convert.ToInt32(newValue).ToString("X");

				var stb = new System.Text.StringBuilder(valueOld);
                    
				// The replace is confined to that one character, so equal digits elsewhere are
				// untouched.
				stb.Replace(valueCurrent, newValue, startChar - 1, 1);
            
				_selectionHex = stb.ToString();
					
				// Clearing the last checked box writes Minimum's decimal text back as leading
				// digit(s); for example, Minimum 1 re-checks box 1.
				if(Convert.ToInt64(_selectionHex,16) == 0)
					_selectionHex = Minimum.ToString().PadRight(_boxCount / 4, '0');
				
				// The Selection setter raises SelectionChange itself, so in this branch listeners
				// also receive the event raised below.
				Selection = NumberStyle == TagNumberStyle.Bitwise ? (object)HexToMask(_selectionHex) : _selectionHex;
			}
			else if (SelectionType == TagSelectionType.Single)
			{
				if(NumberStyle == TagNumberStyle.Integer){
					// Stores the box number and builds a hex string with only that box's bit. For
					// index 5 with 8 boxes: 2^5 = 0x20, padded "20", reversed "02", which sets the
					// second bit of the second digit, box 6.
					_selection = index+1;
					long hex = Convert.ToInt64(Math.Pow(2, index));
					_selectionHex = Convert.ToString(hex,16);
					char[] correctDirection = _selectionHex.PadLeft(_boxCount / 4 , '0').ToCharArray();
					Array.Reverse(correctDirection);
					_selectionHex = new string(correctDirection);
					
					if(_boxCount % 4 == 0){
						_selectionHex = _selectionHex.PadRight(_boxCount / 4, '0');
					}else{
						_selectionHex = _selectionHex.PadRight((_boxCount / 4) + 1, '0');
					}
				}else{
					// Every style other than Integer, including HexNumber, stores a one-bit mask.
					_selection = 1 << index;
					_selectionHex = MaskToHex(_selection);
				}
			}
			Invalidate();
			
			if (SelectionChange != null)
				SelectionChange(this, EventArgs.Empty);
		}

		/// <summary>
		/// Returns a boxed mask (Bitwise), box number (Integer) or the hex string (HexNumber).
		/// </summary>
		public object Selection
		{
			get
			{
				switch (NumberStyle)
				{
					case TagNumberStyle.Bitwise:
						// Reading in Bitwise mode also refreshes _selectionHex from _selection.
						_selectionHex = MaskToHex(_selection);
						return _selection;
					
					case TagNumberStyle.HexNumber:
						return _selectionHex;
					
					case TagNumberStyle.Integer:
						return _selection;
                    
					default:
						return _selection;
				}
			}
			set
			{
				// Conversion errors are discarded by the empty catch; fields assigned before the
				// failure keep their new values, and the repaint and SelectionChange below still
				// happen.
				try
				{
					switch (NumberStyle)
					{
						case TagNumberStyle.Bitwise:
							var iSelection = Convert.ToInt32(value);
							// Values below Minimum are raised to it, so with Minimum 1 a zero mask
							// becomes box 1 alone.
							_selection = iSelection < Minimum ? Minimum : iSelection;
							_selectionHex = MaskToHex(_selection);
							break;
						
						case TagNumberStyle.HexNumber:
							_selectionHex = value.ToString();
							break;
						
						case TagNumberStyle.Integer:
							_selection = Convert.ToInt32(value);
							
							// Same encoding as a single click in Integer style, using value - 1 as
							// the box index.
							var auxHex = Convert.ToInt64(Math.Pow(2, Convert.ToInt32(value)-1));
							_selectionHex = Convert.ToString(auxHex,16);
							char[] correctDirection = _selectionHex.PadLeft(_boxCount / 4 , '0').ToCharArray();
							Array.Reverse(correctDirection);
							_selectionHex = new string(correctDirection);
							
							if(_boxCount % 4 == 0){
								_selectionHex = _selectionHex.PadRight(_boxCount / 4, '0');
							}else{
								_selectionHex = _selectionHex.PadRight((_boxCount / 4) + 1, '0');
							}
							break;
					}
				}
				catch (Exception)
				{
				}

				Invalidate();
				if (SelectionChange != null)
					SelectionChange(this, new EventArgs());
			}
		}

		public bool ReadOnly
		{
			get
			{
				return _readonly;
			}
			set
			{
				_readonly = value;
			}
		}

		/// <summary>
		/// Index is 1-based and ignored outside 1..BoxCount. Reads the current value as a mask,
		/// sets or clears bit index - 1, and writes it back through Selection, which repaints and
		/// notifies.
		/// </summary>
		public void SetSelectedIndex(int index, bool selected)
		{
			if (index > 0 && index <= BoxCount)
			{
				var tempSelection = NumberStyle == TagNumberStyle.HexNumber ? (int)HexToMask((string)Selection) : Convert.ToInt32(Selection);
				if (selected)
				{
					var mask = 1 << (index - 1);
					tempSelection = tempSelection | mask;
				}
				else
				{
					var mask = ~(1 << (index - 1));
					tempSelection = tempSelection & mask;
				}
				Selection = NumberStyle == TagNumberStyle.HexNumber ? (object)MaskToHex(tempSelection) : tempSelection;
			}
		}

		public bool GetSelectedIndex(int index)
		{
			var selectedIndex = false;
			if (index > 0 && index <= BoxCount)
			{
				var mask = 1 << (index - 1);
				// In Integer style only an exact match with the stored box number counts;
				// otherwise the box's bit is tested.
				selectedIndex = NumberStyle == TagNumberStyle.Integer ? _selection == index : (_selection & mask) > 0;
			}
			return selectedIndex;
		}

		/// <summary>
		/// Lowercase hex padded on the left to ceil(_boxCount / 4) digits, then reversed so the
		/// lowest nibble comes first: mask 5 with 5 boxes gives "05", returned as "50".
		/// </summary>
		private string MaskToHex(long mask)
		{
			var hex = Convert.ToString(mask, 16).PadLeft((_boxCount + 3) / 4, '0');
			var chars = hex.ToCharArray();
			Array.Reverse(chars);
			return new string(chars);
		}

		/// <summary>
		/// Inverse of MaskToHex; null or empty gives 0.
		/// </summary>
		private static long HexToMask(string hex)
		{
			if (string.IsNullOrEmpty(hex))
				return 0;
			var chars = hex.ToCharArray();
			Array.Reverse(chars);
			return Convert.ToInt64(new string(chars), 16);
		}
        
		/// <summary>
		/// Reads or writes _selection directly, without updating _selectionHex, repainting or
		/// raising SelectionChange.
		/// </summary>
		public long convertSelection
		{
			get{
				return _selection;
			}
			set{
				_selection = value;
			}
		}
	}
}
