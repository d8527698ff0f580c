/*
 * Wraps a block of unmanaged memory that is allocated on construction and freed on Dispose, either
 * sized explicitly or sized and filled from a marshalled structure. The abstract base does the
 * marshalling and the raw reads and writes through Pointer, while subclasses decide how the block
 * is allocated and freed. GlobalMemoryData uses Marshal.AllocHGlobal and FreeHGlobal, and its
 * static Create methods allocate room for an array and copy it in.
 */
using System;
using System.Runtime.InteropServices;

namespace GalroNix.Runtime.InteropServices
{
    public abstract class MemoryDataBase : IDisposable
    {
        public Object Structure;
        public IntPtr Pointer;
        public int Size;

        /// <summary>
        /// Allocate is called from the base constructors before any subclass constructor body runs,
        /// so an override must not rely on subclass fields.
        /// </summary>
        protected abstract void FreeMemory();
        protected abstract IntPtr Allocate(int size);

        public MemoryDataBase(Object structure)
            : this(structure, false) { }

        public MemoryDataBase(Object structure, bool destroyOld)
        {
            this.Structure = structure;
            // Size is the marshalled size of the structure, which can differ from its managed
            // size.
            this.Size = Marshal.SizeOf(structure);
            this.Pointer = this.Allocate(this.Size);
            Marshal.StructureToPtr(structure, this.Pointer, destroyOld);
        }

        public MemoryDataBase(int size)
        {
            this.Size = size;
            this.Pointer = this.Allocate(this.Size);
        }

        public void Dispose()
        {
            // Clearing Pointer after freeing makes a second Dispose do nothing.
            if (this.Pointer != IntPtr.Zero)
            {
                this.FreeMemory();
                this.Pointer = IntPtr.Zero;
            }
        }

        public void UpdateFrom<T>(T[] items)
        {
            int size = Marshal.SizeOf(typeof(T));
            // Items are written back to back at i times the element size, so with 8-byte elements
            // item 2 lands at offset 16; the caller must make sure Size holds items.Length
            // elements.
            for (int i = 0; i < items.Length; i++)
            {
                IntPtr ptr = IntPtr.Add(this.Pointer, i * size);
                Marshal.StructureToPtr(items[i], ptr, false);
            }
        }

        public Int64 ReadInt64()
        {
            return Marshal.ReadInt64(this.Pointer);
        }

        public Int64 ReadInt64(int ofs)
        {
            // ofs is a byte offset from Pointer.
            return Marshal.ReadInt64(this.Pointer, ofs);
        }

        public void WriteInt64(Int64 data)
        {
            Marshal.WriteInt64(this.Pointer, data);
        }

        public int ReadInt32()
        {
            return Marshal.ReadInt32(this.Pointer);
        }
    }

    public class GlobalMemoryData : MemoryDataBase
    {
        public GlobalMemoryData(object structure)
            : base(structure) { }

        public GlobalMemoryData(object structure, bool destroyOld)
            : base(structure, destroyOld) { }

        public GlobalMemoryData(int size)
            : base(size) { }

        public static GlobalMemoryData Create<T>(T[] items)
        {
            int size = Marshal.SizeOf(typeof(T));
            GlobalMemoryData gmd = null;

            try
            {
                gmd = new GlobalMemoryData(size * items.Length);
                gmd.UpdateFrom<T>(items);

                return gmd;
            }
            catch (Exception)
            {
                if (gmd != null)
                {
                    // If copying fails after allocation, the block is freed before the exception
                    // is rethrown, so the caller never receives or owns it.
                    gmd.Dispose();
                }

                throw;
            }
        }

        public static GlobalMemoryData Create(byte[] items)
        {
            // A byte marshals as one byte, so the block is exactly items.Length bytes long.
            int size = Marshal.SizeOf(typeof(byte));
            GlobalMemoryData gmd = null;

            try
            {
                gmd = new GlobalMemoryData(size * items.Length);
                Marshal.Copy(items, 0, gmd.Pointer, items.Length);

                return gmd;
            }
            catch (Exception)
            {
                if (gmd != null)
                {
                    gmd.Dispose();
                }

                throw;
            }
        }

        protected override void FreeMemory()
        {
            Marshal.FreeHGlobal(this.Pointer);
        }

        protected override IntPtr Allocate(int size)
        {
            return Marshal.AllocHGlobal(size);
        }
    }
}
