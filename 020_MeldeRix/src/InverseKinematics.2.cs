/*
 * Holds a machine setup for inverse kinematics and exposes it through read-only properties:
 * machine definitions, angle limits, post parameters, dynamics, tool length compensation,
 * alignment matrix, tool reference point and a coordinate-keeping flag. It also owns a raw
 * unmanaged block pointer. ReleaseNative frees that block and nulls the pointer, so Dispose and
 * Destroy can both reach it without freeing the block twice.
 */
namespace MeldeRix {
  
  
  public class InverseKinematics : System.IDisposable {
    /// <summary>
    /// Raw unmanaged pointer, freed only by ReleaseNative and null once released.
    /// </summary>
    private unsafe NativeLayouts.NativeBlock37* m_native;
    
    private MachineDefinition machineDefinition;
    
    private MachSimMachDef machsimMachineDefinition;
    
    private PostAngleLimit angleLimit;
    
    private PostParameters parameters;
    
    private MachineDynamics machineDynamics;
    
    private double toolLengthCompensation;
    
    private TransformationMatrixd alignMatrix;
    
    private bool keepOriginalWorkpieceCoordinate;
    
    private Vectord toolReferencePoint;
    
    public PostAngleLimit AngleLimit {
      get {
        return this.angleLimit;
      }
    }
    
    public PostParameters Parameters {
      get {
        return this.parameters;
      }
    }
    
    public MachineDynamics Dynamics {
      get {
        return this.machineDynamics;
      }
    }
    
    public double ToolLengthCompensation {
      get {
        return this.toolLengthCompensation;
      }
    }
    
    public bool KeepOriginalWorkpieceCoordinate {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        return this.keepOriginalWorkpieceCoordinate;
      }
    }
    
    public TransformationMatrixd AlignMatrix {
      get {
        return this.alignMatrix;
      }
    }
    
    public MachineDefinition Machine {
      get {
        return this.machineDefinition;
      }
    }
    
    public MachSimMachDef MachsimMachine {
      get {
        return this.machsimMachineDefinition;
      }
    }
    
    public Vectord ToolReferencePoint {
      get {
        return this.toolReferencePoint;
      }
    }
    
    private void Destroy() {
      this.ReleaseNative();
    }
    
    private unsafe void ReleaseNative() {
      // The null check turns every call after the first release into a no-op.
      if ((this.m_native != null)) {
        // covd is called before delete so that it still operates on live memory; after delete the
        // pointer must not be dereferenced.
        Module1.covd(this.m_native);
        Module1.delete(this.m_native, 16UL);
      }
      // Clearing the pointer makes later Dispose or Destroy calls see null and skip freeing.
      this.m_native = null;
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      this.ReleaseNative();
    }
    
    public void Dispose() {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}
