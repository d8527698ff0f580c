/*
 * Declares Win32 entry points from user32, gdi32 and kernel32 for confining the cursor, getting
 * the desktop window and a device context, releasing that context, block-copying pixels and
 * loading a library, plus the rectangle struct and raster-operation codes they take. NativeRect
 * stores edges (left, top, right, bottom) like the native RECT, while Rectangle stores origin and
 * size, so its helpers convert between the two.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Interop
{
	internal class NativeMethods
	{
		#region Constants (1) 

		public const Int32 BufferSize = 32;

		#endregion Constants 

		#region Structs (1) 

		/// <summary>
		/// 裁剪范围
		/// </summary>
		public struct NativeRect
		{
			#region Public Fields (4) 

			public int Left;
			public int Top;
			public int Right;
			public int Bottom;

			#endregion

			public NativeRect(int left, int top, int right, int bottom)
			{
				this.Left = left;
				this.Top = top;
				this.Right = right;
				this.Bottom = bottom;
			}

			public NativeRect(Rectangle rect)
			{
				Left = rect.Left;
				Top = rect.Top;
				Right = rect.Right;
				Bottom = rect.Bottom;
			}

			#region Accessors (2) 

			public Rectangle Bounds
			{
				get
				{
					// Width and height are edge differences: edges (10, 20, 110, 70) give a
					// Rectangle at (10, 20) of 100 × 50.
					return new Rectangle(Left, Top, Right - Left, Bottom - Top);
				}
			}

			public Size Size
			{
				get
				{
					return new Size(Right - Left, Bottom - Top);
				}
			}

			#endregion 

			public static NativeRect FromXywh(int x, int y, int width, int height)
			{
				// Turns origin and size into edges: (10, 20, 100, 50) gives right 110 and bottom
				// 70.
				return new NativeRect(x, y, x + width, y + height);
			}

			public static NativeRect FromRectangle(Rectangle rect)
			{
				return new NativeRect(rect.Left, rect.Top, rect.Right, rect.Bottom);
			}
		}

		#endregion 

		#region Enums (1) 

		public enum TernaryRasterOperations
		{
			SRCCOPY = 13369376,
			SRCPAINT = 15597702,
			SRCAND = 8913094,
			SRCINVERT = 6684742,
			SRCERASE = 4457256,
			NOTSRCCOPY = 3342344,
			NOTSRCERASE = 1114278,
			MERGECOPY = 12583114,
			MERGEPAINT = 12255782,
			PATCOPY = 15728673,
			PATPAINT = 16452105,
			PATINVERT = 5898313,
			DSTINVERT = 5570569,
			BLACKNESS = 0x00000042,
			WHITENESS = 16711778,
		}

		#endregion 

		#region Methods (6) 

		/// <summary>
		/// The NativeRect passed here must keep its four int fields in this order to match the
		/// native RECT layout.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "ClipCursor")]
		public static extern bool ClipCursor(ref NativeRect rect);

		[DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
		public static extern IntPtr GetDesktopWindow();

		[DllImport("user32.dll", EntryPoint = "GetDC")]
		public static extern IntPtr GetDC(IntPtr hWnd);

		/// <summary>
		/// Each context from GetDC should be returned here with the same window handle.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "ReleaseDC")]
		public static extern Int32 ReleaseDC(IntPtr hWnd, IntPtr hDC);

		[DllImport("gdi32.dll", EntryPoint = "BitBlt")]
		public static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int width, int height, IntPtr hdcSrc, int xSrc, int ySrc, TernaryRasterOperations rop);

		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto)]
		public static extern IntPtr LoadLibrary(string lpFileName);

		#endregion 
	}

}
