/*
 * Shows a horizontal row of clickable shapes, each filled with a lit or an unlit color, and passes
 * clicks and keys from the shapes on to the control's own events. Property setters store their
 * value and then either ask for a layout or push the value to every existing shape. The Layout
 * handler calls UpdateSize, which first brings the shape list up or down to ShapeCount and then
 * places each shape. Shapes sit behind the abstract ShapeListShape: rectangles and ovals are
 * PowerPacks shapes inside ShapeContainer1, while diamonds are controls added to the ShapeList
 * itself. Each wrapper raises its own Click and key events, which ShapeList turns into ShapeClick
 * with a 1-based index and into its own Click and key events.
 */
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.Common
{
	partial class ShapeList
	{
		/// <summary>
		/// Builds the designer parts, then subscribes to its own events; no ShapeListShape exists
		/// until the first layout pass runs UpdateSize.
		/// </summary>
		public ShapeList()
		{
			InitializeComponent();
			// The designed size is the requested size until a layout records another one.
			m_oRequestedSize = Size;

			ForeColorChanged += ShapeList_ForeColorChanged;
			Layout += ShapeList_Layout;
			PaddingChanged += ShapeList_PaddingChanged;
			PreviewKeyDown += ShapeList_PreviewKeyDown;
			SizeChanged += ShapeList_SizeChanged;
		}

		/// <summary>
		/// Index is the 1-based position of the clicked shape, the same numbering the ShapeLit
		/// indexer uses.
		/// </summary>
		public delegate void ShapeClickEventHandler(object sender, int Index);
		private ShapeClickEventHandler ShapeClickEvent;
		/// <summary>
		/// The accessors lock on the instance while combining or removing handlers in
		/// ShapeClickEvent.
		/// </summary>
		public event ShapeClickEventHandler ShapeClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ShapeClickEvent = (ShapeClickEventHandler) Delegate.Combine(ShapeClickEvent, value);
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ShapeClickEvent = (ShapeClickEventHandler) Delegate.Remove(ShapeClickEvent, value);
			}
		}

		/// <summary>
		/// ResizeControl sizes the control to fit ShapeSize; ResizeShapes stretches the shapes to
		/// fill the control. UpdateSize branches on this.
		/// </summary>
		public enum SizeModeEnum
		{
			ResizeControl = 1,
			ResizeShapes = 2,
		}
		private SizeModeEnum m_lSizeMode = SizeModeEnum.ResizeShapes;
		public SizeModeEnum SizeMode
		{
			get
			{
				return m_lSizeMode;
			}
			set
			{
				m_lSizeMode = value;
				if (m_lSizeMode == SizeModeEnum.ResizeShapes)
				{
					// the current control size may not be requested size because that was what prompted the mode change and the user wants the shapes resized, not the control
					Size = m_oRequestedSize;
				}
				PerformLayout();
			}
		}
		
		public enum ShapeEnum
		{
			Rectangle = 1,
			Oval = 2,
            Diamond = 3,
		}
		private ShapeEnum m_lShape = ShapeEnum.Rectangle;
		public ShapeEnum Shape
		{
			get
			{
				return m_lShape;
			}
			// Every existing shape is rebuilt as the new type by UpdateShapeType, keeping its lit
			// state, place and visibility.
			set
			{
				m_lShape = value;
				UpdateShapeType();
			}
		}

		private Size m_oShapeSize = new Size(20, 20);
		/// <summary>
		/// Read by the layout only in ResizeControl mode; ScaleControl also scales it.
		/// </summary>
		public Size ShapeSize
		{
			get
			{
				return m_oShapeSize;
			}
			set
			{
				m_oShapeSize = value;
				PerformLayout();
			}
		}

		private int m_iCornerRadiusPercent = 0;
		public int CornerRadiusPercent
		{
			get
			{
				return m_iCornerRadiusPercent;
			}
			// Clamped to 0..100, so -5 is stored as 0 and 150 as 100.
			set
			{
				if (value < 0)
				{
					value = 0;
				}
				if (value > 100)
				{
					value = 100;
				}
				m_iCornerRadiusPercent = value;
				UpdateShapesCornerRadiusPercent();
			}
		}

		private long m_lShapeCount = 1;
		public long ShapeCount
		{
			get
			{
				return m_lShapeCount;
			}
			// Clamped to at least 1, which also keeps the divisor in UpdateSize at 1 or more.
			set
			{
				if (value < 1)
				{
					value = 1;
				}
				m_lShapeCount = value;
				PerformLayout();
			}
		}

		private long m_lShapeSpacingPercent = 0;
		/// <summary>
		/// Gap between neighbours as a percent of one shape's width. There is no upper bound, so
		/// 200 leaves two shape widths between shapes.
		/// </summary>
		public long ShapeSpacingPercent
		{
			get
			{
				return m_lShapeSpacingPercent;
			}
			set
			{
				if (value < 0)
				{
					value = 0;
				}
				m_lShapeSpacingPercent = value;
				PerformLayout();
			}
		}

		/// <summary>
		/// Ordered left to right; position i here is index i + 1 for the indexer and ShapeClick.
		/// </summary>
		List<ShapeListShape> m_oShapes = new List<ShapeListShape>();

		Color m_oUnlitColor = Color.Gainsboro;

		public Color UnlitColor
		{
			get
			{
				return m_oUnlitColor;
			}
			set
			{
				m_oUnlitColor = value;
				UpdateShapesUnlitColor();
			}
		}

		/// <summary>
		/// Target size in ResizeControl mode, worked out by UpdateSize; in ResizeShapes mode it
		/// just records the current size.
		/// </summary>
		private Size m_oControlSize = new Size();
		/// <summary>
		/// Size seen by the latest layout pass, put back when SizeMode switches to ResizeShapes.
		/// </summary>
		private Size m_oRequestedSize = new Size();
		
		/// <summary>
		/// Applies the size worked out by UpdateSize. SizeChanged calls this again in ResizeControl
		/// mode, and the equality check ends that round trip.
		/// </summary>
		private void UpdateControlSize()
		{
			if (Size == m_oControlSize)
			{
				return;
			}

			Size = m_oControlSize;
		}

		/// <summary>
		/// The layout: makes ShapeCount shapes and sets them in a row inside the padding, each
		/// ShapeSpacingPercent of a shape's width from the next. ResizeControl keeps ShapeSize and
		/// sizes the control to the row; ResizeShapes keeps the control's size and fits the shapes
		/// into it. Example: 3 shapes of 20x20 at 50% spacing and no padding need 80x20.
		/// </summary>
		private void UpdateSize()
		{
			// Adding shapes and moving the container would each ask for another layout.
			SuspendLayout();
			// Runs first so the count and the positions below cover every shape, including any
			// just made.
			UpdateShapeCount();

			int iCount = m_oShapes.Count;
			// A percent of 50 becomes 0.5 of a shape width.
			double dSpacing = m_lShapeSpacingPercent / 100.0;
			double dShapeWidth;
			int iShapeHeight;
			if (m_lSizeMode == SizeModeEnum.ResizeControl)
			{
				dShapeWidth = m_oShapeSize.Width;
				iShapeHeight = m_oShapeSize.Height;
				int iRowWidth = (int) Math.Round(iCount * dShapeWidth + (iCount - 1) * dShapeWidth * dSpacing);
				// SizeFromClientSize adds any border of the control, so the client area just holds
				// the padding plus the row.
				m_oControlSize = SizeFromClientSize(new Size(Padding.Horizontal + iRowWidth, Padding.Vertical + iShapeHeight));
			}
			else
			{
				m_oControlSize = Size;
				// Width is solved from clientWidth = n * w + (n - 1) * w * spacing. Example:
				// client width 126, no padding, 3 shapes at 50% gives 126 / 4 = 31.5.
				dShapeWidth = Math.Max(0, (ClientSize.Width - Padding.Horizontal) / (iCount + (iCount - 1) * dSpacing));
				iShapeHeight = Math.Max(0, ClientSize.Height - Padding.Vertical);
			}

			// Rectangles and ovals are drawn by the container; diamonds are controls of their own,
			// which the container would cover.
			ShapeContainer1.Bounds = new Rectangle(Point.Empty, ClientSize);
			// Diamonds are controls of the ShapeList, so the container is hidden while they are in
			// use.
			ShapeContainer1.Visible = m_lShape != ShapeEnum.Diamond;

			for (int i = 0; i < iCount; i++)
			{
				// Both edges are rounded from the unrounded position, so gaps stay even and the
				// last shape ends at the edge. With 31.5 and 50%: shapes span 0-32, 47-79 and
				// 94-126; Math.Round sends midpoints to the even number.
				int iLeft = Padding.Left + (int) Math.Round(i * dShapeWidth * (1 + dSpacing));
				int iRight = Padding.Left + (int) Math.Round(i * dShapeWidth * (1 + dSpacing) + dShapeWidth);
				m_oShapes[i].Bounds = new Rectangle(iLeft, Padding.Top, iRight - iLeft, iShapeHeight);
				// ShapeAdd creates shapes hidden; they are shown only once placed here.
				m_oShapes[i].Visible = true;
			}
			ResumeLayout(false);

			// Applied after ResumeLayout so the size change and the layout it may start see a
			// finished row.
			if (m_lSizeMode == SizeModeEnum.ResizeControl)
			{
				UpdateControlSize();
			}
		}

		/// <summary>
		/// These three methods push one control-level setting to every existing shape; ShapeAdd
		/// copies the same settings to shapes made later.
		/// </summary>
		private void UpdateShapesLitColor()
		{
			foreach (ShapeListShape TheShape in m_oShapes)
			{
				TheShape.LitColor = ForeColor;
			}
		}

		private void UpdateShapesUnlitColor()
		{
			foreach (ShapeListShape TheShape in m_oShapes)
			{
				TheShape.UnlitColor = m_oUnlitColor;
			}
		}

		private void UpdateShapesCornerRadiusPercent()
		{
			foreach (ShapeListShape TheShape in m_oShapes)
			{
				TheShape.CornerRadiusPercent = m_iCornerRadiusPercent;
			}
		}

		/// <summary>
		/// 1-based: ShapeLit[1] is the leftmost shape. IndexerName sets the name the indexer has
		/// outside C#.
		/// </summary>
		[IndexerName("ShapeLit")]
		public bool this[int Index]
		{
			get
			{
				ShapeListShape TheShape = IndexToShape(Index);
				if (TheShape == null)
				{
					// An index outside 1..count reads as unlit, and a set to it is ignored.
					return false;
				}
				return TheShape.Lit;
			}
			set
			{
				ShapeListShape TheShape = IndexToShape(Index);
				if (TheShape == null)
				{
					return;
				}
				TheShape.Lit = value;
			}
		}

		/// <summary>
		/// Creates one shape of the current Shape type, hidden and styled like the control, and
		/// appends it to ShapeCollection.
		/// </summary>
		private ShapeListShape ShapeAdd(ref List<ShapeListShape> ShapeCollection)
		{
			var NewShape = CreateNewShape();
			// Returns null only when m_lShape holds none of the three ShapeEnum values.
			if (NewShape == null)
			{
				return null;
			}

			NewShape.Visible = false;
			NewShape.LitColor = ForeColor;
			NewShape.UnlitColor = m_oUnlitColor;
			NewShape.CornerRadiusPercent = m_iCornerRadiusPercent;

			// The wrapper's events feed the control's Click and key events; ShapeRemove
			// unsubscribes the same handlers.
			NewShape.Click += Shape_Click;
			NewShape.KeyDown += Shape_KeyDown;
			NewShape.KeyPress += Shape_KeyPress;
			NewShape.KeyUp += Shape_KeyUp;

			// Attaches the shape to its container or to this control before it joins the list.
			NewShape.Add();
			ShapeCollection.Add(NewShape);

			return NewShape;
		}

		/// <summary>
		/// Takes the last shape of m_oShapes: unhooks its handlers, has it detach and dispose
		/// itself, then drops it from the list.
		/// </summary>
		private void ShapeRemove(ref List<ShapeListShape> ShapeCollection)
		{
			if (m_oShapes.Count < 1)
			{
				return;
			}
			int TheIndex = m_oShapes.Count - 1;
			var TheShape = m_oShapes[TheIndex];

			TheShape.Click -= Shape_Click;
			TheShape.KeyDown -= Shape_KeyDown;
			TheShape.KeyPress -= Shape_KeyPress;
			TheShape.KeyUp -= Shape_KeyUp;

			TheShape.Remove();
			ShapeCollection.RemoveAt(TheIndex);
		}

		private ShapeListShape CreateNewShape()
		{
			var oShapeContainer = default(Microsoft.VisualBasic.PowerPacks.ShapeContainer);

			switch (m_lShape)
			{
				case ShapeEnum.Rectangle:
					// C# cannot pass a property by ref, so the container goes through a local and
					// is written back.
					oShapeContainer = ShapeContainer1;
					var oRetVal = new ShapeListRectangleShape(ref oShapeContainer);
					ShapeContainer1 = oShapeContainer;
					return oRetVal;
				case ShapeEnum.Oval:
					oShapeContainer = ShapeContainer1;
					var oRetVal1 = new ShapeListOvalShape(ref oShapeContainer);
					ShapeContainer1 = oShapeContainer;
					return oRetVal1;
				case ShapeEnum.Diamond:
					// A diamond is added to this control's Controls, not to ShapeContainer1.
					return new ShapeListDiamondShape(this);
			}

			return null;
		}

		/// <summary>
		/// Grows or shrinks the list one shape at a time at the end. Example: going from 2 to 5
		/// adds three (i = 3, 4, 5); from 5 to 2 removes three (i = 5, 4, 3).
		/// </summary>
		private void UpdateShapeCount()
		{

			// add new items
			for (long i = m_oShapes.Count + 1L; i <= m_lShapeCount; i++)
			{
				ShapeAdd(ref m_oShapes);
			}

			// remove extra items
			for (long i = m_oShapes.Count; i >= m_lShapeCount + 1L; i--)
			{
				ShapeRemove(ref m_oShapes);
			}
		}

		/// <summary>
		/// New shapes are built in a separate list first, so the old ones can still be read for
		/// their state while the copies are made.
		/// </summary>
		private void UpdateShapeType()
		{
			// Copy the List
			var NewShapes = new List<ShapeListShape>();
			foreach (var oldShape in m_oShapes)
			{
				var newShape = ShapeAdd(ref NewShapes);
				newShape.Lit = oldShape.Lit;
				// Copying the bounds puts each new shape in place without waiting for a layout
				// pass.
				newShape.Bounds = oldShape.Bounds;
				newShape.Visible = oldShape.Visible;
			}

			// Remove the shapes from the old list
			for (int i = 0, iLast = m_oShapes.Count - 1; i <= iLast; i++)
			{
				ShapeRemove(ref m_oShapes);
			}

			// Make the new list the old list
			m_oShapes = NewShapes;
		}

		private void ShapeList_ForeColorChanged(object sender, EventArgs e)
		{
			UpdateShapesLitColor();
		}

		/// <summary>
		/// The size at each layout is stored as the requested one before the shapes are placed.
		/// </summary>
		private void ShapeList_Layout(object sender, LayoutEventArgs e)
		{
			m_oRequestedSize = Size;
			UpdateSize();
		}

		/// <summary>
		/// Padding moves every shape and, in ResizeControl mode, changes the control's size.
		/// </summary>
		private void ShapeList_PaddingChanged(object sender, EventArgs e)
		{
			PerformLayout();
		}

		/// <summary>
		/// Marks the arrow keys as input keys so they reach KeyDown instead of moving focus; the
		/// shape wrappers do the same for their own parts.
		/// </summary>
		private void ShapeList_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				e.IsInputKey = true;
			}
		}

		/// <summary>
		/// Scales ShapeSize with the control for automatic scaling; a factor of 1.25 turns 20x20
		/// into 25x25. It is updated before the base call so any layout that call starts already
		/// uses it, and UpdateSize then places the shapes again.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			m_oShapeSize.Width = (int) Math.Round(m_oShapeSize.Width * factor.Width);
			m_oShapeSize.Height = (int) Math.Round(m_oShapeSize.Height * factor.Height);
			
			base.ScaleControl(factor, specified);
			UpdateSize();
		}

		/// <summary>
		/// Returning false stops the framework from scaling the shape container and diamonds;
		/// UpdateSize sets their bounds itself.
		/// </summary>
		protected override bool ScaleChildren
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Only ShapeContainer1 receives the handler.
		/// </summary>
		public void AddPreviewKeyDownHandlerToChildren(PreviewKeyDownEventHandler TheHandler)
		{
			ShapeContainer1.PreviewKeyDown += TheHandler;
		}

		/// <summary>
		/// In ResizeControl mode the control snaps back to its computed size; in ResizeShapes mode
		/// a new layout refits the shapes to the new size.
		/// </summary>
		private void ShapeList_SizeChanged(object sender, EventArgs e)
		{
			switch (m_lSizeMode)
			{
				case SizeModeEnum.ResizeControl:
					UpdateControlSize();
					break;
				case SizeModeEnum.ResizeShapes:
					PerformLayout();
					break;
			}
		}

		private void Shape_Click(object sender, EventArgs e)
		{
			if (sender is ShapeListShape)
			{
				// The wrapper raises Click with itself as sender, so it can be looked up in
				// m_oShapes.
				int iIndex = (int) ShapeToIndex((ShapeListShape)sender);
				if (iIndex >= 1)
				{
					if (ShapeClickEvent != null)
					{
						ShapeClickEvent(this, iIndex);
					}
				}
			}

			// Raised after ShapeClick, so ordinary Click handlers fire for a click on any shape.
			OnClick(e);
		}

		/// <summary>
		/// The three key handlers raise the control's own key events with the shape's arguments.
		/// </summary>
		private void Shape_KeyDown(object sender, KeyEventArgs e)
		{
			OnKeyDown(e);
		}

		private void Shape_KeyPress(object sender, KeyPressEventArgs e)
		{
			OnKeyPress(e);
		}

		private void Shape_KeyUp(object sender, KeyEventArgs e)
		{
			OnKeyUp(e);
		}


		/// <summary>
		/// IndexOf gives -1 for a shape not in the list, which becomes 0 here, an index every
		/// caller rejects.
		/// </summary>
		private long ShapeToIndex(ShapeListShape TheShape)
		{
			// 1 based rather than zero based
			return m_oShapes.IndexOf(TheShape) + 1;
		}

		private ShapeListShape IndexToShape(int Index)
		{
			if (!IndexValid(Index))
			{
				return null;
			}
			return m_oShapes[Index - 1];
		}

		private bool IndexValid(int Index)
		{
			if (Index < 1)
			{
				return false;
			}
			if (Index > m_oShapes.Count)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Common face of all three shape kinds. It keeps the lit and unlit colors and the lit flag
		/// and shows one of the two colors through ShapeColor; subclasses map bounds, visibility
		/// and color onto their drawn part.
		/// </summary>
		private abstract class ShapeListShape
		{
			
			private Color m_oLitColor;
			private Color m_oUnlitColor;
			private bool m_bLit;
			protected abstract Color ShapeColor
			{
				get;
				set;
			}
			public Color LitColor
			{
				get
				{
					return m_oLitColor;
				}
				set
				{
					m_oLitColor = value;
					UpdateColor();
				}
			}

			public Color UnlitColor
			{
				get
				{
					return m_oUnlitColor;
				}
				set
				{
					m_oUnlitColor = value;
					UpdateColor();
				}
			}

			public bool Lit
			{
				get
				{
					return m_bLit;
				}
				set
				{
					m_bLit = value;
					UpdateColor();
				}
			}
			
			/// <summary>
			/// Runs after any change to Lit, LitColor or UnlitColor, so the shown color always
			/// follows the latest of them.
			/// </summary>
			private void UpdateColor()
			{
				if (Lit)
				{
					ShapeColor = LitColor;
				}
				else
				{
					ShapeColor = UnlitColor;
				}
			}
			
			public abstract Rectangle Bounds
			{
				get;
				set;
			}
			public abstract bool Visible
			{
				get;
				set;
			}

			private int m_iCornerRadiusPercent;
			public int CornerRadiusPercent
			{
				get
				{
					return m_iCornerRadiusPercent;
				}
				set
				{
					m_iCornerRadiusPercent = value;
					UpdateCornerRadius();
				}
			}

			/// <summary>
			/// Radius is the percent applied to half the shorter side. Example: 20x30 at 100% gives
			/// 10, fully rounded ends; at 50% it gives 5.
			/// </summary>
			protected void UpdateCornerRadius()
			{
				CornerRadius = (int) Math.Round(Math.Min(Bounds.Width, Bounds.Height) * ((m_iCornerRadiusPercent / 100.0) / 2.0));
			}

			/// <summary>
			/// Does nothing in the base; only the rectangle wrapper stores the value.
			/// </summary>
			protected virtual int CornerRadius
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}

			public abstract void Add();
			public abstract void Remove();

			public delegate void ClickEventHandler(object sender, EventArgs e);
			private ClickEventHandler ClickEvent;
			public event ClickEventHandler Click
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					ClickEvent = (ClickEventHandler) Delegate.Combine(ClickEvent, value);
				}
				
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					ClickEvent = (ClickEventHandler) Delegate.Remove(ClickEvent, value);
				}
			}

			/// <summary>
			/// Raised with this wrapper as sender, not the inner shape, so the ShapeList can find
			/// it in its list.
			/// </summary>
			protected void OnClick(object sender, EventArgs e)
			{
				if (ClickEvent != null)
				{
					ClickEvent(this, e);
				}
			}

			public delegate void KeyDownEventHandler(object sender, KeyEventArgs e);
			private KeyDownEventHandler KeyDownEvent;
			public event KeyDownEventHandler KeyDown
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					KeyDownEvent = (KeyDownEventHandler) Delegate.Combine(KeyDownEvent, value);
				}
				
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					KeyDownEvent = (KeyDownEventHandler) Delegate.Remove(KeyDownEvent, value);
				}
			}

			protected void OnKeyDown(object sender, KeyEventArgs e)
			{
				if (KeyDownEvent != null)
				{
					KeyDownEvent(this, e);
				}
			}

			public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e);
			private KeyPressEventHandler KeyPressEvent;
			public event KeyPressEventHandler KeyPress
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					KeyPressEvent = (KeyPressEventHandler) Delegate.Combine(KeyPressEvent, value);
				}
				
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					KeyPressEvent = (KeyPressEventHandler) Delegate.Remove(KeyPressEvent, value);
				}
			}

			protected void OnKeyPress(object sender, KeyPressEventArgs e)
			{
				if (KeyPressEvent != null)
				{
					KeyPressEvent(this, e);
				}
			}

			public delegate void KeyUpEventHandler(object sender, KeyEventArgs e);
			private KeyUpEventHandler KeyUpEvent;
			public event KeyUpEventHandler KeyUp
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					KeyUpEvent = (KeyUpEventHandler) Delegate.Combine(KeyUpEvent, value);
				}
				
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					KeyUpEvent = (KeyUpEventHandler) Delegate.Remove(KeyUpEvent, value);
				}
			}

			protected void OnKeyUp(object sender, KeyEventArgs e)
			{
				if (KeyUpEvent != null)
				{
					KeyUpEvent(this, e);
				}
			}
		}

		/// <summary>
		/// Wraps a PowerPacks SimpleShape inside a ShapeContainer. Bounds are kept in ShapeList
		/// client coordinates and turned into container coordinates when applied.
		/// </summary>
		private abstract class ShapeListSimpleShape : ShapeListShape
		{
			
			
			protected abstract object CreateShape(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer);
			
			private Microsoft.VisualBasic.PowerPacks.ShapeContainer _m_oShapeContainer;
			protected virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer m_oShapeContainer
			{
				get
				{
					return _m_oShapeContainer;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				set
				{
					// Swapping the container moves the LocationChanged handler from the old one to
					// the new one, so the shape is placed again whenever its container moves.
					EventHandler eventHandler = m_oShapeContainer_LocationChanged;
					if (_m_oShapeContainer != null)
					{
						_m_oShapeContainer.LocationChanged -= eventHandler;
					}
					_m_oShapeContainer = value;
					if (_m_oShapeContainer != null)
					{
						_m_oShapeContainer.LocationChanged += eventHandler;
					}
				}
			}
			
			private Microsoft.VisualBasic.PowerPacks.SimpleShape _m_oSimpleShape;
			protected virtual Microsoft.VisualBasic.PowerPacks.SimpleShape m_oSimpleShape
			{
				get
				{
					return _m_oSimpleShape;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				set
				{
					// As with the container, handlers are moved from the old shape to the new one
					// on each assignment.
					System.Windows.Forms.KeyPressEventHandler eventHandler = m_oSimpleShape_KeyPress;
					KeyEventHandler eventHandler1 = m_oSimpleShape_KeyDown;
					EventHandler eventHandler2 = m_oSimpleShape_Click;
					PreviewKeyDownEventHandler eventHandler3 = m_oSimpleShape_PreviewKeyDown;
					KeyEventHandler eventHandler4 = m_oSimpleShape_KeyUp;
					if (_m_oSimpleShape != null)
					{
						_m_oSimpleShape.KeyPress -= eventHandler;
						_m_oSimpleShape.KeyDown -= eventHandler1;
						_m_oSimpleShape.Click -= eventHandler2;
						_m_oSimpleShape.PreviewKeyDown -= eventHandler3;
						_m_oSimpleShape.KeyUp -= eventHandler4;
					}
					_m_oSimpleShape = value;
					if (_m_oSimpleShape != null)
					{
						_m_oSimpleShape.KeyPress += eventHandler;
						_m_oSimpleShape.KeyDown += eventHandler1;
						_m_oSimpleShape.Click += eventHandler2;
						_m_oSimpleShape.PreviewKeyDown += eventHandler3;
						_m_oSimpleShape.KeyUp += eventHandler4;
					}
				}
			}
			private Rectangle m_oBounds;

			/// <summary>
			/// The container is set before CreateShape runs, so the LocationChanged subscription is
			/// already in place.
			/// </summary>
			public ShapeListSimpleShape(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer)
			{
				m_oShapeContainer = ShapeContainer;
				// CreateShape is called from this constructor, so the subclass overrides must not
				// depend on anything set in their own constructors.
				m_oSimpleShape = (Microsoft.VisualBasic.PowerPacks.SimpleShape)CreateShape(ref ShapeContainer);

				var oShape = m_oSimpleShape;
				oShape.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
				oShape.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Transparent;
                oShape.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
				oShape.SelectionColor = System.Drawing.Color.Transparent;
				// Starts from the new shape's own bounds until the first layout sets them.
				m_oBounds = oShape.Bounds;
			}

			public override void Add()
			{
				m_oShapeContainer.Shapes.Add(m_oSimpleShape);
			}

			public override Rectangle Bounds
			{
				get
				{
					return m_oBounds;
				}
				set
				{
					m_oBounds = value;
					SetShapeBounds();
				}
			}

			/// <summary>
			/// Subtracts the container's location. Example: container at (5, 3), bounds at (10, 10)
			/// puts the shape at (5, 7) within the container.
			/// </summary>
			private void SetShapeBounds()
			{
				Size oContainerOffset = new Size(m_oShapeContainer.Location);
				Rectangle NewBounds = new Rectangle(System.Drawing.Point.Subtract(m_oBounds.Location, oContainerOffset), m_oBounds.Size);
				m_oSimpleShape.Bounds = NewBounds;
			}

			/// <summary>
			/// The shape is disposed, so this wrapper cannot be added again afterwards.
			/// </summary>
			public override void Remove()
			{
				m_oShapeContainer.Shapes.Remove(m_oSimpleShape);
				m_oSimpleShape.Dispose();
			}

			public override bool Visible
			{
				get
				{
					return m_oSimpleShape.Visible;
				}
				set
				{
					m_oSimpleShape.Visible = value;
				}
			}

			private void m_oSimpleShape_Click(object sender, EventArgs e)
			{
				OnClick(sender, e);
			}

			private void m_oSimpleShape_KeyDown(object sender, KeyEventArgs e)
			{
				OnKeyDown(sender, e);
			}

			private void m_oSimpleShape_KeyPress(object sender, KeyPressEventArgs e)
			{
				OnKeyPress(sender, e);
			}

			private void m_oSimpleShape_KeyUp(object sender, KeyEventArgs e)
			{
				OnKeyUp(sender, e);
			}

			private void m_oSimpleShape_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
			{
				if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
				{
					e.IsInputKey = true;
				}
			}

			/// <summary>
			/// Lit and unlit colors show as the fill color.
			/// </summary>
			protected override Color ShapeColor
			{
				get
				{
					return m_oSimpleShape.FillColor;
				}
				set
				{
					m_oSimpleShape.FillColor = value;
				}
			}

			private void m_oShapeContainer_LocationChanged(object sender, EventArgs e)
			{
				SetShapeBounds();
			}
		}

		/// <summary>
		/// The only shape kind whose corner radius takes effect.
		/// </summary>
		private class ShapeListRectangleShape : ShapeListSimpleShape
		{
			
			public ShapeListRectangleShape(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer) : base(ref ShapeContainer)
			{
			}

			protected override object CreateShape(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer)
			{
				return new Microsoft.VisualBasic.PowerPacks.RectangleShape(ShapeContainer);
			}

			protected override int CornerRadius
			{
				get
				{
					return ((Microsoft.VisualBasic.PowerPacks.RectangleShape)m_oSimpleShape).CornerRadius;
				}
				set
				{
					((Microsoft.VisualBasic.PowerPacks.RectangleShape)m_oSimpleShape).CornerRadius = value;
				}
			}
			
			/// <summary>
			/// The radius depends on the size, so it is worked out again each time the bounds
			/// change.
			/// </summary>
			public override Rectangle Bounds
			{
				get
				{
					return base.Bounds;
				}
				set
				{
					base.Bounds = value;
					UpdateCornerRadius();
				}
			}
		}

		private class ShapeListOvalShape : ShapeListSimpleShape
		{
			
			public ShapeListOvalShape(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer) : base(ref ShapeContainer)
			{
			}

			protected override object CreateShape(ref Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer)
			{
				return new Microsoft.VisualBasic.PowerPacks.OvalShape(ShapeContainer);
			}
		}

		/// <summary>
		/// Wraps a DiamondShape control placed straight on the ShapeList, so its bounds need no
		/// container offset.
		/// </summary>
		private class ShapeListDiamondShape : ShapeListShape
		{
			
			private System.Windows.Forms.ContainerControl m_oContainer;
			
			private DiamondShape _m_oDiamond;
			private DiamondShape m_oDiamond
			{
				get
				{
					return _m_oDiamond;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				set
				{
					PreviewKeyDownEventHandler eventHandler = m_oDiamond_PreviewKeyDown;
					KeyEventHandler eventHandler1 = m_oDiamond_KeyUp;
					System.Windows.Forms.KeyPressEventHandler eventHandler2 = m_oDiamond_KeyPress;
					KeyEventHandler eventHandler3 = m_oDiamond_KeyDown;
					EventHandler eventHandler4 = m_oDiamond_Click;
					if (_m_oDiamond != null)
					{
						_m_oDiamond.PreviewKeyDown -= eventHandler;
						_m_oDiamond.KeyUp -= eventHandler1;
						_m_oDiamond.KeyPress -= eventHandler2;
						_m_oDiamond.KeyDown -= eventHandler3;
						_m_oDiamond.Click -= eventHandler4;
					}
					_m_oDiamond = value;
					if (_m_oDiamond != null)
					{
						_m_oDiamond.PreviewKeyDown += eventHandler;
						_m_oDiamond.KeyUp += eventHandler1;
						_m_oDiamond.KeyPress += eventHandler2;
						_m_oDiamond.KeyDown += eventHandler3;
						_m_oDiamond.Click += eventHandler4;
					}
				}
			}

			public ShapeListDiamondShape(ContainerControl Container)
			{
				m_oContainer = Container;
				m_oDiamond = new DiamondShape();
			}

			/// <summary>
			/// Added to the ShapeList's Controls, which is why UpdateSize hides ShapeContainer1 for
			/// diamonds.
			/// </summary>
			public override void Add()
			{
				m_oContainer.Controls.Add(m_oDiamond);
			}

			public override Rectangle Bounds
			{
				get
				{
					return m_oDiamond.Bounds;
				}
				set
				{
					m_oDiamond.Bounds = value;
				}
			}

			public override void Remove()
			{
				m_oContainer.Controls.Remove(m_oDiamond);
				m_oDiamond.Dispose();
			}

			/// <summary>
			/// Lit and unlit colors show as the control's back color.
			/// </summary>
			protected override Color ShapeColor
			{
				get
				{
					return m_oDiamond.BackColor;
				}
				set
				{
					m_oDiamond.BackColor = value;
				}
			}

			public override bool Visible
			{
				get
				{
					return m_oDiamond.Visible;
				}
				set
				{
					m_oDiamond.Visible = value;
				}
			}

			private void m_oDiamond_Click(object sender, EventArgs e)
			{
				OnClick(sender, e);
			}

			private void m_oDiamond_KeyDown(object sender, KeyEventArgs e)
			{
				OnKeyDown(sender, e);
			}

			private void m_oDiamond_KeyPress(object sender, KeyPressEventArgs e)
			{
				OnKeyPress(sender, e);
			}

			private void m_oDiamond_KeyUp(object sender, KeyEventArgs e)
			{
				OnKeyUp(sender, e);
			}

			private void m_oDiamond_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
			{
				if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
				{
					e.IsInputKey = true;
				}
			}
		}
	}
}
