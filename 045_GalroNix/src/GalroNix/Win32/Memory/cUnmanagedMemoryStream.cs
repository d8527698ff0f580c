namespace GalroNix.Win32.Memory
{
    using System;
    using System.IO;

    /// <summary>Represents a section of memory</summary>
    public class cUnmanagedMemoryStream : IDisposable
    {
        /// <summary>
        /// This class neither allocates nor frees the block; the owner must keep the memory alive
        /// for as long as this object or its streams are in use.
        /// </summary>
        private readonly IntPtr _start;
        private readonly Int64 _size;

        /// <summary>The start address of this memory block</summary>
        [CLSCompliant(false)]
        public unsafe byte* Pointer { get { return (byte*)_start.ToPointer(); } }

        /// <summary>The start address of this memory block</summary>
        public IntPtr Start { get { return _start; } }

        /// <summary>The size of this memory block</summary>
        public Int64 Size()
        {
            return _size;
        }

        /// <summary>Creates a section wrapping the specified memory block; cannot be dynamically resized</summary>
        /// <param name="start">Start of the memory block this object should represent (Managed or Unmanaged)</param>
        /// <param name="size">The size in bytes of this memory block</param>
        public cUnmanagedMemoryStream(IntPtr start, long size)
        {
            // A zero size is accepted and yields an empty stream; the start pointer itself is not
            // checked, so IntPtr.Zero passes.
            if (size < 0) throw new ArgumentOutOfRangeException("Can't create a memory section with a negative size");

            _start = start;
            _size = size;
        }



        /// <summary>
        /// Frees resources used by this object.
        /// </summary>
        public virtual void Dispose()
        {
           
        }

        /// <summary>
        /// Prepares a Stream for accessing this block of memory in a stream-like fashion
        /// Do not dispose the stream - the caller has to ensure that the memory stays allocated during the lifetime of the stream
        /// </summary>
        [CLSCompliant(false)]
        public unsafe UnmanagedMemoryStream GetUnmanagedMemoryStream()
        {
            // Length and capacity are both the full size, so the stream cannot grow beyond the
            // block; writes beyond it fail instead of reallocating.
            return new UnmanagedMemoryStream(Pointer, Size(), Size(), FileAccess.ReadWrite);
        }
    }	//	cUnmanagedMemoryStream
}
