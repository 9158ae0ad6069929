/*
 * Owns a native context handle that is released through the dispose pattern, and defines tool-path
 * calculation methods as bit flags. Each named method occupies one bit, so methods can be combined
 * with bitwise OR and tested with AND.
 */
namespace MeldeRix {
  
  
  public class OptionsLimiter : System.IDisposable {
    private protected readonly MeldeRix.detail.NativeContextHandle2 m_native;
    
    /// <summary>
    /// Values are powers of two from 1 up to 134217728, with 33554432 absent. Contouring is
    /// therefore bit 24 and AdditiveManufacturing is bit 26. For example, Surface | Drilling gives
    /// 1 | 4 = 5, and (5 &amp; 4) != 0 detects drilling.
    /// </summary>
    public enum SurfacePathsPageToolPathCalculationMethods : int {
      SurfaceBasedCalculation = 1, 
      TriangleMeshBasedCalculation = 2, 
      DrillingBasedCalculation = 4, 
      WireframeBasedCalculation = 8, 
      ExistingToolpathBasedCalculation = 16, 
      MultiBladeBasedCalculation = 32, 
      SwarfMillingBasedCalculation = 64, 
      PortMachiningBasedCalculation = 128, 
      MultiaxisRoughingBasedCalculation = 256, 
      SawMachiningBasedCalculation = 512, 
      OpticBasedCalculation = 1024, 
      TurningBasedCalculation = 2048, 
      TwoAxisBasedCalculation = 4096, 
      Link2ToolpathsBasedCalculation = 8192, 
      RotaryMachiningBasedCalculation = 16384, 
      GeodesicMachiningBasedCalculation = 32768, 
      WeldingBasedCalculation = 65536, 
      OrthesisBasedCalculation = 131072, 
      Automatic2Plus2AxisRoughingCalculation = 262144, 
      HammeringBasedCalculation = 524288, 
      TurnMillingBasedCalculation = 1048576, 
      DeburringBasedCalculation = 2097152, 
      SpeedShapeBasedCalculation = 4194304, 
      AbrasiveCuttingBasedCalculation = 8388608, 
      ContouringBasedCalculation = 16777216, 
      AdditiveManufacturingBasedCalculation = 67108864, 
      RibMachiningBasedCalculation = 134217728, 
      /// <summary>
      /// 2147483647 is int.MaxValue, with bits 0 through 30 all set. It therefore contains every
      /// named flag and also the unused bits, so OR-ing it with any other value leaves it
      /// unchanged.
      /// </summary>
      AllToolPathCalcuation = 2147483647
    }
    
    public void Reserved() {
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ((System.IDisposable)(m_native)).Dispose();
      }
    }
    
    public void Dispose() {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}
