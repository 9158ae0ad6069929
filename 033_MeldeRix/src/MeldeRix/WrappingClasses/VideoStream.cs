/*
 * Abstract base for a video stream built on a native stream handle, whose subclasses supply Open,
 * Close and IsOpen. The one-argument Open passes RecordingMode.VideoAndAudio. Private On* methods
 * move values between native mwVideo types and the managed properties, converting sizes and
 * casting enums. Disposal releases the stream handle and the two size handles.
 */
using System.Drawing;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;

namespace MeldeRix.WrappingClasses {
    public unsafe abstract partial class VideoStream : IDisposable {
        private readonly VideoSizeHandle tempVideoSize;

        private readonly VideoSizeHandle tempVideoInputSize;

        private readonly VideoStreamHandle m_native;

        public abstract void Open(string file, RecordingMode mode);

        public abstract void Close();

        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool IsOpen();

        public void Open(string file) {
            this.Open(file, RecordingMode.VideoAndAudio);
        }

        /// <summary>
        /// Converts the native size the pointer refers to into a System.Drawing.Size and stores it
        /// in VideoSize.
        /// </summary>
        private void OnSetVideoSize(mwVideo.mwSize* size) {
            Size source = Converters.Convert(size);
            this.VideoSize = source;
        }

        private void OnSetVideoInputSize(mwVideo.mwSize* size) {
            Size source = Converters.Convert(size);
            this.VideoInputSize = source;
        }

        /// <summary>
        /// These are plain enum casts, so both enums must use the same numeric values; an unmatched
        /// value passes through as its number.
        /// </summary>
        private mwVideo.PixelFormat OnGetVideoInputFormat() {
            return (mwVideo.PixelFormat)this.VideoInputFormat;
        }

        private void OnSetVideoInputFormat(mwVideo.PixelFormat format) {
            this.VideoInputFormat = (PixelFormat)format;
        }

        private mwVideo.BitmapMemoryLayout OnGetVideoInputMemoryLayout() {
            return (mwVideo.BitmapMemoryLayout)this.VideoInputMemoryLayout;
        }

        private void OnSetVideoInputMemoryLayout(mwVideo.BitmapMemoryLayout memoryLayout) {
            this.VideoInputMemoryLayout = (BitmapMemoryLayout)memoryLayout;
        }

        private mwVideo.AudioSampleFormat OnGetAudioInputFormat() {
            return (mwVideo.AudioSampleFormat)this.AudioInputFormat;
        }

        private void OnSetAudioInputFormat(mwVideo.AudioSampleFormat format) {
            this.AudioInputFormat = (AudioSampleFormat)format;
        }

        /// <summary>
        /// Reinterprets the handle's Reference as a native stream pointer, with no check on its
        /// value.
        /// </summary>
        private NativeVideoStream* GetHelperRef() {
            return (NativeVideoStream*)this.m_native.Reference;
        }

        public void ClearPendingFrames() {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ((IDisposable)this.m_native).Dispose();
                }
                finally {
                    // The nested finally blocks still release both size handles if an earlier
                    // Dispose throws. An exception from a later Dispose replaces the earlier one.
                    try {
                        ((IDisposable)this.tempVideoInputSize).Dispose();
                    }
                    finally {
                        ((IDisposable)this.tempVideoSize).Dispose();
                    }
                }
            }
        }

        public void Dispose() {
            // Called after Dispose(true) so the runtime skips finalization once everything is
            // released.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
