using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Security;
using MeldeRix.CNCSim;
using MeldeRix.detail;

namespace MeldeRix.CNCSimVisualization
{
  /// <summary>
  /// Manager class for axes backplot operations
  /// </summary>
  /// <seealso cref="System.IDisposable" />
  public class BackplotManager : IDisposable
  {
    /// <summary>
    /// Releases the native backplot object now. SuppressFinalize then stops the runtime from also
    /// finalizing this instance, including any finalizer a derived class adds.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    public void Initialize()
    {
    }

    /// <summary>
    /// Visibility type for axes backplot
    /// </summary>
    public enum VisibilityType
    {
      /// <summary>
      /// Show all backplot lines and points
      /// </summary>
      ShowAll,
      /// <summary>
      /// Only show axes always visible lines and points
      /// </summary>
      ShowAlwaysVisible,
      /// <summary>
      /// Hide all saved axes values
      /// </summary>
      Hidden,
    }

    /// <summary>
    /// Line attributes override mask
    /// </summary>
    [Flags]
    public enum LineAttributesOverrideMask
    {
      /// <summary>
      /// Each flag is its own bit, so masks combine with |, e.g. Color | Thickness = 3.
      /// </summary>
      Thickness = 1,
      Color = 2,
      AlwaysVisible = 4,
      LineStyle = 8,
      LineStipple = 16,
      /// <summary>
      /// All sets every bit: 16 + 8 + 4 + 2 + 1 = 31. A new flag must also be added here, or All
      /// will not cover it.
      /// </summary>
      All = LineStipple | LineStyle | AlwaysVisible | Color | Thickness,
    }

    /// <summary>
    /// Point attributes override mask
    /// </summary>
    [Flags]
    public enum PointAttributesOverrideMask
    {
      Thickness = 1,
      Color = 2,
      AlwaysVisible = 4,
      PointStyle = 8,
      PointSize = 16,
      /// <summary>
      /// Same bit layout as the line mask, with PointStyle and PointSize in place of LineStyle and
      /// LineStipple. All is again 31.
      /// </summary>
      All = PointSize | PointStyle | AlwaysVisible | Color | Thickness,
    }


    /// <summary>
    /// Attributes common to <see cref="PointAttributes"/> and <see cref="LineAttributes"/>
    /// </summary>
    public class Attributes
    {
      /// <summary>
      /// Point/Line thickness
      /// </summary>
      public int LineThickness;
      /// <summary>
      /// Point/Line always visible
      /// </summary>
      public bool AlwaysVisible;
      /// <summary>
      /// Point/Line color
      /// </summary>
      public Color Color;
    }

    /// <summary>
    /// Point attributes for axes backplot
    /// </summary>
    public class PointAttributes : BackplotManager.Attributes
    {
      /// <summary>
      /// Point type enumeration for backplotted axes values
      /// </summary>
      public enum PointStyleType
      {
        /// <summary>
        /// No Point
        /// </summary>
        None = 0,
        /// <summary>
        /// Point primitive
        /// </summary>
        Point = 1,
        /// <summary>
        /// Circle primitive
        /// </summary>
        Circle = 2,
        /// <summary>
        /// Cross primitive
        /// </summary>
        Cross = 3,
        /// <summary>
        /// Crosshairs primitive
        /// </summary>
        Crosshairs = 4,
        /// <summary>
        /// Square primitive
        /// </summary>
        Square = 5,
        /// <summary>
        /// Triangle primitive
        /// </summary>
        Triangle = 6,
        /// <summary>
        /// Custom primitive
        /// </summary>
        Custom = 1000
      }

      /// <summary>
      /// Point style
      /// </summary>
      public BackplotManager.PointAttributes.PointStyleType PointType;
      /// <summary>
      /// Point sizes
      /// </summary>
      public int PointSize;
    }

    /// <summary>
    /// Line attributes for axes backplot
    /// </summary>
    public class LineAttributes : BackplotManager.Attributes
    {
      /// <summary>
      /// Line stipple style
      /// </summary>
      public struct LineStippleParams
      {
        public int Factor;

        /// <summary>
        /// Held as a ushort, so the pattern is exactly 16 bits wide.
        /// </summary>
        public ushort Pattern;
      }

      /// <summary>
      /// Line type enumeration for axes backplot
      /// </summary>
      public enum LineStyleType
      {
        /// <summary>
        /// No line
        /// </summary>
        None,
        /// <summary>
        /// Solid line
        /// </summary>
        Line,
        /// <summary>
        /// Stipple line style
        /// </summary>
        LineStipple,
      }

      /// <summary>
      /// Line stipple
      /// </summary>
      public BackplotManager.LineAttributes.LineStippleParams LineStipple;

      /// <summary>
      /// Line style
      /// </summary>
      public BackplotManager.LineAttributes.LineStyleType LineStyle;
    }

    private Simulator m_engine;

    /// <summary>
    /// Readonly, so it is set only during construction. Private protected limits access to derived
    /// classes in this assembly.
    /// </summary>
    private protected readonly BackplotManagerNative m_native;

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // The native object is released only on an explicit Dispose. On the finalizer path disposing
      // is false, and other managed objects must not be touched.
      if (disposing)
      {
        ((IDisposable) this.m_native).Dispose();
      }
    }
  }
}
