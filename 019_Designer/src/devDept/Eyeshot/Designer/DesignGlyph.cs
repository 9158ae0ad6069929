/*
 * Defines a toggle button whose look is loaded from Glyphs.xaml inside the running assembly, with
 * the resource URI built from the assembly's own name.
 */
using System;
using System.Diagnostics;
using System.Drawing.Design;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using System.Xml.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Entities;
using VerticalAlignment = System.Windows.VerticalAlignment;
using System.ComponentModel;
using Microsoft.Windows.Design.Model;
using System.Windows.Controls.Primitives;

namespace devDept.Eyeshot.Designer
{
    public class DesignGlyph : ToggleButton
    {
        public DesignGlyph()
        {
            this.InitializeComponent();
        }

        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            Uri resourceLocator = new Uri("/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/WpfTasks/Glyphs.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
            this._contentLoaded = true;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _contentLoaded;
    }
}
