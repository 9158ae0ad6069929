using System;

namespace MeldeRix
{
    /// <summary>
    /// Root of the single precision meshes. ReadonlyMeshfBase holds the native mesh and its accessors;
    /// the mutable classes below it report themselves as writable through IsReadonly.
    /// </summary>
    public abstract class BaseReadonlyMeshf : IDisposable
    {
        public abstract void Dispose();

        public virtual bool IsReadonly
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Root of the double precision meshes, the twin of BaseReadonlyMeshf.
    /// </summary>
    public abstract class BaseReadonlyMeshd : IDisposable
    {
        public abstract void Dispose();

        public virtual bool IsReadonly
        {
            get { return true; }
        }
    }
}
