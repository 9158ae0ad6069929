/*
 * Exposes fixture display settings to the UI as two owned child view models, a wireframe flag and
 * shared display settings, plus a plain content-enabled flag. Each property raises PropertyChanged
 * only when its value actually changes. The private setters own their children: replacing one
 * notifies first and then disposes the old one, and a non-null assignment registers the setter
 * with the base class, whose disposal calls it again with null to release the current child. Its
 * own disposal marks itself done and then hands off to the base Dispose.
 */
using ManagedUI.Interop;

namespace JobSetup.Interop.MachineGroupSetup
{
    public class FixtureDisplaySettingsViewModel : NativeViewModelBase
    {
        private bool m_IsDisposed;
        private EditableBoolViewModel m_ShowWireframe;
        private DisplaySettingsViewModel m_CommonSettings;
        private bool m_IsContentEnabled;

        public EditableBoolViewModel ShowWireframe
        {
            get { return m_ShowWireframe; }
            private set
            {
                // Registration happens on every non-null assignment. On disposal the base calls
                // this setter with null, which clears the field, notifies and disposes the current
                // child; a repeated call finds old and new both null and does nothing.
                if (value != null) RegisterBoolPropertyDestroyer(v => ShowWireframe = v);
                var oldValue = m_ShowWireframe;
                if (oldValue != value)
                {
                    m_ShowWireframe = value;
                    RaisePropertyChanged(nameof(ShowWireframe));
                    oldValue?.Dispose();
                }
            }
        }

        public DisplaySettingsViewModel CommonSettings
        {
            get { return m_CommonSettings; }
            private set
            {
                if (value != null) RegisterDisplaySettingsDestroyer(v => CommonSettings = v);
                var oldValue = m_CommonSettings;
                if (oldValue != value)
                {
                    m_CommonSettings = value;
                    RaisePropertyChanged(nameof(CommonSettings));
                    oldValue?.Dispose();
                }
            }
        }

        /// <summary>
        /// Held only in the managed field, so there is no child to own or dispose here.
        /// </summary>
        public bool IsContentEnabled
        {
            get { return m_IsContentEnabled; }
            set
            {
                if (m_IsContentEnabled != value)
                {
                    m_IsContentEnabled = value;
                    RaisePropertyChanged(nameof(IsContentEnabled));
                }
            }
        }

        #region D-TOR

        /// <summary>
        /// Only records the disposed state; the owned children are released by the base through the
        /// registered setters.
        /// </summary>
        private void PerformDispose()
        {
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    PerformDispose();
                }
                finally
                {
                    // This runs in a finally block, so the base still disposes its observer and
                    // native model even if PerformDispose throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // The base Dispose does nothing when disposing is false, so this path releases
                // nothing.
                base.Dispose(false);
            }
        }

        #endregion
    }
}
