/*
 * Base for drawable scene parts that form a tree: each component keeps the data provider,
 * parameter adapter and main rendering passed to its constructor, and it finds its children by
 * reflection the first time they are needed. A child is any non-public instance field, declared
 * directly on the concrete subclass, whose type is a RenderingComponent. Setting
 * SimulationPosition and calling FreeResources both walk this tree recursively. Subclasses
 * implement Draw, and Dispose() forwards to the overridable Dispose(bool) and then suppresses
 * finalization.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using MeldeRix.CNCSimVisualization;

namespace MeldeRix
{
  /// <summary>
  /// The base class for all rendering components. A component draws either a mesh based object, for example a Tool, Part,
  /// or Stock; or not meshed based objects, such as the background or collision markers.
  /// </summary>
  public abstract partial class RenderingComponent
    : IGraphicsResource, IDisposable
  {
    private DataProvider m_dataProvider;   //!< The Model/Data (MVC-Pattern).
    private ISimStreamParameterAdapter m_simulationParameters;
    private IRendering m_mainRendering;

    private List<RenderingComponent> m_childComponents;
    private SimulationPosition m_simulationPosition;

    public abstract void Draw(
      RenderingOptions renderingOptions,
      System.Collections.Generic.ICollection<RenderableItem> transparentItems,
      System.Collections.Generic.ICollection<IOverlayDrawCallback> overlays);

    protected DataProvider SimulationData
    {
      get
      {
        return m_dataProvider;
      }
    }
    protected ISimStreamParameterAdapter SimulationParameters
    {
      get
      {
        return m_simulationParameters;
      }
    }
    /// <summary>
    /// The list is built on first access, so it captures the child fields as they are at that
    /// moment; fields assigned later are not picked up by this getter.
    /// </summary>
    private List<RenderingComponent> ChildComponents
    {
      get
      {
        if (m_childComponents == null)
        {
          m_childComponents = new List<RenderingComponent>();
          UpdateChildComponents();
        }

        return m_childComponents;
      }
    }

    protected IRendering MainRendering
    {
      get
      {
        return m_mainRendering;
      }
    }

    public SimulationPosition SimulationPosition
    {
      get
      {
        return m_simulationPosition;
      }
      set
      {
        m_simulationPosition = value;
        // A child can be null because UpdateChildComponents also adds fields that held null, so
        // null children are skipped; each child passes the value on to its own children.
        foreach (var child in ChildComponents)
        {
          if (child != null)
          {
            child.SimulationPosition = value;
          }
        }
      }
    }

    /// <summary>
    /// Children stay unresolved here because subclass constructor bodies run after this
    /// constructor, so reflecting now could miss child fields they assign.
    /// </summary>
    internal RenderingComponent(DataProvider data, ISimStreamParameterAdapter @params, IRendering mainRender)
    {
      m_dataProvider = data;
      m_simulationParameters = @params;
      m_mainRendering = mainRender;

      m_childComponents = null;
      m_simulationPosition = null;
    }

    /// <summary>
    /// Releases the resources for all children.
    /// </summary>
    public virtual void FreeResources()
    {
      foreach (var child in ChildComponents)
      {
        if (child != null)
        {
          child.FreeResources();
        }
      }
    }

    /// <summary>
    /// m_childComponents must already be non-null, and this method appends without clearing, so a
    /// second call adds each child again. DeclaredOnly limits the search to the runtime type's own
    /// fields, so component fields declared in an intermediate base class are not found. Any field
    /// whose type is RenderingComponent or a subclass counts, and its current value is added even
    /// when it is null.
    /// </summary>
    protected void UpdateChildComponents()
    {
      var rendering = GetType();
      var renderingComponent = typeof(RenderingComponent);

      var fields = rendering.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
      for (int i = 0; i < fields.Length; i++)
      {
        var field = fields[i];
        var type = field.FieldType;
        if (renderingComponent.IsAssignableFrom(type))
        {
          m_childComponents.Add((RenderingComponent)field.GetValue(this));
        }
      }
    }

    /// <summary>
    /// Hands every item, in enumeration order, to RenderItem with the same transparent collection
    /// and options.
    /// </summary>
    protected void RenderItems(
      IEnumerable<RenderableItem> items,
      ICollection<RenderableItem> transparentItems,
      RenderingOptions renderingOptions)
    {
      foreach(var item in items)
      {
        RenderItem(item, transparentItems, renderingOptions);
      }
    }

    #region Delete

    /// <summary>
    /// Empty by default; subclasses override it to release their resources.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
    }


    /// <summary>
    /// Runs the disposing path, then stops the finalizer from running for this object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion Delete

  }
}
