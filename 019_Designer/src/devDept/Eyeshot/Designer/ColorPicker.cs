/*
 * Provides a Windows Forms color field made of two button-style check boxes: a swatch that shows
 * the current color, its name and a contrasting text color, and a square drop-down button beside
 * it. Checking either one runs a System.Drawing.Design ColorEditor against the nested editor
 * service. That service hosts the editor's UI in a borderless drop-down form and pumps messages
 * until the form hides, so the call blocks while the palette is open. The returned color may then
 * be assigned to Color, which repaints the swatch and raises ColorChanged. The swatch's BackColor
 * is the only store of the selected color.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace devDept.Eyeshot.Designer
{
    [DefaultProperty("Color"), DefaultEvent("ColorChanged"), ToolboxItem(false)]
    public class ColorPicker : System.Windows.Forms.Control
    {
        #region Constructors

        /// <summary>
        /// Both check boxes are assigned through their private properties so the handler gets
        /// wired. The initial color is applied without raising ColorChanged. The button starts
        /// square at the control's default height until OnSizeChanged resizes it.
        /// </summary>
        public ColorPicker(Color c)
            : base()
        {
            this.ColorPart = new CheckBox();
            this.color.Appearance = Appearance.Button;
            this.color.Dock = DockStyle.Left;
            this.color.TextAlign = ContentAlignment.MiddleCenter;
            this.ColorOnControl = c;

            this.Controls.Add(this.color);

            this.DropDownButton = new CheckBox();
            this.dropDownButton.Appearance = Appearance.Button;
            this.dropDownButton.Dock = DockStyle.Right;
            this.dropDownButton.BackgroundImage = global::ImageResources.ColorPickerSmall;
            this.dropDownButton.BackgroundImageLayout = ImageLayout.Center;
            this.dropDownButton.Size = new Size(this.Size.Height, this.Size.Height);
            this.Controls.Add(this.dropDownButton);

            editorServiceContext = new ColorPickerEditorService(this);
        }

        public ColorPicker()
            : this(Color.FromName("Black"))
        {
        }

        #endregion


        #region Private fields & properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CheckBox color;
        /// <summary>
        /// Replacing the check box moves the CheckStateChanged subscription from the old instance
        /// to the new one.
        /// </summary>
        private CheckBox ColorPart
        {
            get { return color; }
            set
            {
                if (color != null)
                    color.CheckStateChanged -= new EventHandler(CheckBoxes_CheckStateChanged);

                color = value;

                if (color != null)
                    color.CheckStateChanged += new EventHandler(CheckBoxes_CheckStateChanged);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CheckBox dropDownButton;
        /// <summary>
        /// The button is wired through Click, not CheckStateChanged, so setting its Checked in code
        /// does not re-enter the handler. A user click toggles its check state before Click is
        /// raised.
        /// </summary>
        private CheckBox DropDownButton
        {
            get { return dropDownButton; }
            set
            {
                if (dropDownButton != null)
                    dropDownButton.Click -= new EventHandler(CheckBoxes_CheckStateChanged);

                dropDownButton = value;

                if (dropDownButton != null)
                    dropDownButton.Click += new EventHandler(CheckBoxes_CheckStateChanged);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ColorPickerEditorService editorServiceContext;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler colorChanged;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool handlingCheckStateChanged;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool textDisplayed = true;


        #endregion


        #region Public events
        public event EventHandler ColorChanged { add { colorChanged += value; } remove { colorChanged -= value; } }
        #endregion


        #region Overrides & methods

        /// <summary>
        /// Example: a 120×24 control gets a 24×24 drop-down button and a 96×24 swatch.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ////保持方形颜色显示区域和色板打开按钮大小始终相同
            dropDownButton.Size = new Size(this.Size.Height, this.Size.Height);
            ////文本视图播放区域大小占控件除去色板打开后按钮的大小
            color.Size = new Size(this.Size.Width - this.Size.Height, this.Size.Height);
           
        }

        [
        Description("The currently selected color."),
        Category("Appearance"),
        DefaultValue(typeof(Color), "Black")
        ]
        public Color Color { get { return this.ColorPart.BackColor; } set { this.ColorOnControl = value; if (this.colorChanged != null) this.colorChanged(this, EventArgs.Empty); } }

        [
        Description("True meanse the control displays the currently selected color's name, False otherwise."),
        Category("Appearance"),
        DefaultValue(true)
        ]
        public bool TextDisplayed { get { return textDisplayed; } set { this.textDisplayed = value; this.ColorOnControl = this.Color; } }

        /// <summary>
        /// Shared by the swatch's CheckStateChanged and the button's Click. If either box is
        /// checked, the editor opens; otherwise any open drop-down is closed. Both boxes are then
        /// forced to the same state.
        /// </summary>
        private void CheckBoxes_CheckStateChanged(object sender, EventArgs e)
        {
            if (handlingCheckStateChanged)
                return;

            handlingCheckStateChanged = true;
            ////判断是否属于打开调按色板
            if (color.CheckState == CheckState.Checked || dropDownButton.CheckState == CheckState.Checked)
            {
                ////打开调色板选择控件
                ShowColorEditor();

                // Runs only after ShowColorEditor has returned, because that call blocks until the
                // drop-down hides.
                color.Checked = dropDownButton.Checked = true;          
            }
            else
            {
                CloseEditor();

                color.Checked = dropDownButton.Checked = false;
            }

            handlingCheckStateChanged = false;
        }

        private void ShowColorEditor()
        {
            // Exceptions raised while editing are caught and dropped below, so they never reach
            // the event that opened the editor.
            try
            {
                ColorEditor colorEditor = new ColorEditor();

                Color oldColor = this.Color;
                object newColor = colorEditor.EditValue(this.editorServiceContext, oldColor);

                // IsAccepted is true only when the drop-down form lost activation before
                // HideDropDown ran. In every other case, a non-null result becomes the new Color
                // and raises ColorChanged.
                if ((newColor != null) && !this.editorServiceContext.IsAccepted())
                    this.Color = (Color)newColor;

                this.color.CheckState = CheckState.Unchecked;
            }
            catch (Exception)
            {
            }
        }

        private void CloseEditor()
        {
            this.editorServiceContext.CloseDropDown();
        }

        /// <summary>
        /// These three overrides keep the base behavior but hide the properties from the property
        /// grid, IntelliSense and designer serialization, since the swatch carries the visible
        /// color and text.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; } }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; } }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }

        /// <summary>
        /// Paints the swatch without raising ColorChanged. Color wraps this setter and adds the
        /// event.
        /// </summary>
        private Color ColorOnControl
        {
            get
            {
                return this.ColorPart.BackColor;
            }

            set
            {
                this.ColorPart.BackColor = value;
                this.ColorPart.ForeColor = this.GetContrastColor(value);

                if (this.textDisplayed)
                    this.ColorPart.Text = value.Name;
                else
                    this.ColorPart.Text = string.Empty;
            }
        }

        /// <summary>
        /// Components summing above 382 (about half the maximum of 765) count as light and get
        /// black text. For example, gray 128,128,128 sums to 384 and gets black, while 127,127,127
        /// sums to 381 and gets white. Alpha is ignored.
        /// </summary>
        private Color GetContrastColor(Color c)
        {
            if (Convert.ToInt32(c.R) + Convert.ToInt32(c.G) + Convert.ToInt32(c.B) > 382)
                return Color.Black;
            else
                return Color.White;
        }

        #endregion


        /// <summary>
        /// Serves both as the IServiceProvider passed to ColorEditor and as the
        /// IWindowsFormsEditorService that GetService returns, so the editor's DropDownControl and
        /// CloseDropDown calls land here.
        /// </summary>
        private sealed class ColorPickerEditorService : IWindowsFormsEditorService, IServiceProvider
        {
            #region Fields
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private ColorPicker owner;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DropDownForm dropDownHolder;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool okClicked;
            #endregion


            #region Constructors
            public ColorPickerEditorService(ColorPicker owner)
            {
                this.owner = owner;
            }
            #endregion


            #region IWindowsFormsEditorService
            [System.Runtime.InteropServices.DllImport("User32", SetLastError = true)]
            private static extern System.Int32 MsgWaitForMultipleObjects(System.Int32 nCount, System.IntPtr pHandles, System.Int16 bWaitAll, System.Int32 dwMilliseconds, System.Int32 dwWakeMask);

            public bool IsAccepted() { return okClicked; }

            public void CloseDropDown()
            {
                if (dropDownHolder != null)
                    dropDownHolder.HideDropDown();
            }

            /// <summary>
            /// Hosts the editor's control in a new form sized to that control and owned by the
            /// top-level form, if there is one. It positions the form, shows it, and then blocks
            /// until the form hides. The form is disposed afterwards, so CloseDropDown does nothing
            /// between calls.
            /// </summary>
            public void DropDownControl(System.Windows.Forms.Control control)
            {
                okClicked = false;
                dropDownHolder = new DropDownForm();
                dropDownHolder.Bounds = control.Bounds;
                dropDownHolder.HostControl(control);

                System.Windows.Forms.Control ownerTopLevel = GetTopLevel(owner);
                if (ownerTopLevel != null && ownerTopLevel is Form)
                    dropDownHolder.Owner = (Form)ownerTopLevel;

                CalculateDropDownLocation();

                dropDownHolder.Show();
                WaitForDropDownCloseOrUndo();

                okClicked = dropDownHolder.GetResult();

                dropDownHolder.Dispose();
                dropDownHolder = null;
            }

            /// <summary>
            /// Only drop-down editors are supported; a request for a modal dialog throws.
            /// </summary>
            public DialogResult ShowDialog(Form dialog)
            {
                throw new NotSupportedException();
            }
            #endregion


            /// <summary>
            /// DoEvents keeps the UI processing messages while this loop blocks, and the native
            /// wait caps each idle pause at 5 ms.
            /// </summary>
            private void WaitForDropDownCloseOrUndo()
            {
                while (dropDownHolder.Visible)
                {
                    System.Windows.Forms.Application.DoEvents();
                    MsgWaitForMultipleObjects(1, IntPtr.Zero, 1, 5, 0xFF);
                }
            }

            /// <summary>
            /// Requires owner to have a Parent. X is clamped to the primary screen's working area.
            /// Y places the drop-down below the picker, or above it when it would pass the bottom
            /// edge. Example: with a bottom edge of 1040, a picker at y 1000 that is 24 high, and a
            /// drop-down 200 high, the sum 1224 exceeds 1040, so y becomes 800 and the drop-down
            /// ends at the picker's top.
            /// </summary>
            private void CalculateDropDownLocation()
            {
                ////这部分用于控制控件显示位置
                Point loc = owner.Parent.PointToScreen(owner.Location);
                Rectangle scr = Screen.PrimaryScreen.WorkingArea;

                if (loc.X < scr.X)
                    loc.X = scr.X;
                else if ((loc.X + dropDownHolder.Width) > scr.Right)
                    loc.X = scr.Right - dropDownHolder.Width;

                if ((loc.Y + owner.Height + dropDownHolder.Height) > scr.Bottom)
                    loc.Offset(0, -dropDownHolder.Height);
                else
                    loc.Offset(0, owner.Height);

                dropDownHolder.Location = loc;
            }

            /// <summary>
            /// Follows Parent links to the root; a control with no parent returns itself.
            /// </summary>
            private System.Windows.Forms.Control GetTopLevel(System.Windows.Forms.Control c)
            {
                while (true)
                {
                    if (c.Parent == null)
                        return c;

                    c = c.Parent;
                }
            }

            #region IServiceProvider
            public object GetService(Type serviceType)
            {
                if (serviceType.Equals(typeof(IWindowsFormsEditorService)))
                    return this;
                else
                    return null;
            }
            #endregion
        }

        /// <summary>
        /// KeyPreview lets Escape reach OnKeyDown while the hosted control has focus. The Manual
        /// start position lets the computed Location take effect.
        /// </summary>
        private sealed class DropDownForm : Form
        {
            #region Fields
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool okClicked;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool correctClosing;
            #endregion


            #region Constructors

            public DropDownForm()
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                this.KeyPreview = true;
                this.StartPosition = FormStartPosition.Manual;

                Panel p = new Panel();
                p.BorderStyle = BorderStyle.FixedSingle;
                p.Dock = DockStyle.Fill;
                Controls.Add(p);
            }

            #endregion


            /// <summary>
            /// Relies on the constructor's Panel being the first child control.
            /// </summary>
            public void HostControl(System.Windows.Forms.Control control)
            {
                ((Panel)Controls[0]).Controls.Add(control);
            }

            public bool GetResult()
            {
                return okClicked;
            }

            /// <summary>
            /// Marks the close as deliberate before hiding, so a deactivation that follows does not
            /// set okClicked.
            /// </summary>
            public void HideDropDown()
            {
                correctClosing = true;
                this.Hide();
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);

                if (e.Modifiers == Keys.None && e.KeyCode == Keys.Escape)
                    this.Hide();
            }

            /// <summary>
            /// Losing activation always hides the form, which ends the service's wait loop.
            /// </summary>
            protected override void OnDeactivate(EventArgs e)
            {
                Owner = null;
                base.OnDeactivate(e);
                if (!correctClosing)
                    okClicked = true;

                this.Hide();
            }
        }
    }
}
