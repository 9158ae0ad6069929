namespace MeldeRix {
  using System;
  using System.IO;
  using System.Runtime.Serialization;
  using System.Security;
  using System.Security.Permissions;
  using System.Drawing;

  /// <summary>Represents the machine dynamics including velocity, acceleration, and jerk of the CRC.</summary>
#if MELDERIX_LEFT_OUT // MachineDynamics left out: 'MachineDynamics' does not implement interface member 'ISerializable.GetObjectData(SerializationInfo, StreamingContext)'
  [Serializable()]
  public partial class MachineDynamics: ISerializable, IDisposable {
    /// <summary>
    /// Readonly, so this field can be set only during construction and never replaced for the life
    /// of the instance.
    /// </summary>
    readonly detail.exv m_native;
    public void Destroy() { }
    /// <summary>Destruct the instance of this class.</summary>
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  }
#endif
  /// <summary>Represents the rotary angle limits for in the post</summary>
#if MELDERIX_LEFT_OUT // PostAngleLimit left out: 'PostAngleLimit' does not implement interface member 'ISerializable.GetObjectData(SerializationInfo, StreamingContext)'
  [Serializable()]
  public partial class PostAngleLimit: ISerializable, IDisposable {
    readonly detail.exw m_native;
    public void Destroy() { }
    /// <summary>Destruct the instance of this class.</summary>
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  }
#endif
#if MELDERIX_LEFT_OUT // PostParameters left out: 'PostParameters' does not implement interface member 'ISerializable.GetObjectData(SerializationInfo, StreamingContext)'
  [Serializable()]
  public partial class PostParameters: ISerializable, IDisposable {
    readonly detail.exx m_native;
    public void Destroy() { }
    /// <summary>Destruct the instance of this class.</summary>
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  }
#endif
  /// <summary>Read and write data in Stream from memory.</summary>
#if MELDERIX_LEFT_OUT // MemoryIOStream left out: 'MemoryIOStream' does not implement inherited abstract member 'Stream.Position.get'
  [Obsolete("Deprecated since release 2017.08.")]
  public partial class MemoryIOStream: Stream {
    readonly detail.fgp m_native;
    /// <summary>
    /// All three capabilities always report true, so callers may read, seek and write without
    /// checking first.
    /// </summary>
    public override bool CanRead => true;
    public override bool CanSeek => true;
    public override bool CanWrite => true;
    /// <summary>
    /// Flush has no effect in this class.
    /// </summary>
    public override void Flush() { }
    /// <summary>Destruct the instance of this class.</summary>
    public void Destroy() { }
  }
#endif
  /// <summary>The JSValidator allows to validate JSON data read from a .json file.</summary>

#if MELDERIX_REPEAT // repeat of JSValidator: the build takes it from JSValidator.cs
  public partial class JSValidator: IDisposable {
    readonly detail.ftl m_native;
    /// <summary>Destruct the instance of this class.</summary>
    public void Destroy() { }
    /// <summary>
    /// Runs Dispose(true), then tells the garbage collector not to finalize this object, so cleanup
    /// is not repeated by a finalizer.
    /// </summary>
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  }
#endif
  /// <summary>Tool thread is generated from a single 3D point and 3D direction. It is also associated with information such as feed rates and laser cutting or welding power values.</summary>

#if MELDERIX_REPEAT // repeat of ThreadStep: the build takes it from ThreadStep.cs
  public partial class ThreadStep: IDisposable {
    readonly detail.fua m_native;
    /// <summary>Destruct the instance of this class.</summary>
    public void Destroy() { }
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  }
#endif
  /// <summary> The helper that sets up a robot kinematic.</summary>

  public partial class KinematicHelper: IDisposable {
    readonly detail.fub m_native;
    /// <summary>Destruct the instance of this class.</summary>
    public void Destroy() { }
    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
  }


  /// <summary>
  /// A reference type, so every holder of the same vertex sees changes made through its setters.
  /// </summary>
  public class LineVertex {
    Color color;
    Vectorf position;
    public LineVertex(Color color, Vectorf position) {
      this.color = color;
      this.position = position;
    }
    /// <summary>Color data</summary>
    public Color Color {
      get => color;
      set => color = value;
    }
    /// <summary>Position of the vertex</summary>
    public Vectorf Position {
      get => position;
      set => position = value;
    }
  }
}
