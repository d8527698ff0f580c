using System;
using System.IO;
using System.Runtime.InteropServices;

namespace GalroNix.Win32.MAPIServices
{
	/// <summary>
	/// Simple MAPI: a new message with files attached, handed to the user's mail program, which
	/// shows it to be addressed and sent.
	/// </summary>
	public static class MAPI
	{
		[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Ansi )]
		class MapiMessage
		{
			public int Reserved;
			public string Subject;
			public string NoteText;
			public string MessageType;
			public string DateReceived;
			public string ConversationId;
			public int Flags;
			public IntPtr Originator;
			public int RecipientCount;
			public IntPtr Recipients;
			public int FileCount;
			public IntPtr Files;
		}

		[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Ansi )]
		struct MapiFileDesc
		{
			public int Reserved;
			public int Flags;
			public int Position;
			public string PathName;
			public string FileName;
			public IntPtr FileType;
		}

		[DllImport( "mapi32.dll", CharSet = CharSet.Ansi )]
		static extern int MAPISendMail( IntPtr session, IntPtr uiParam, MapiMessage message, int flags, int reserved );

		const int MapiLogonUI = 0x1;
		const int MapiDialog = 0x8;

		/// <summary>
		/// Returns Simple MAPI's answer: 0 when the message was sent, else the reason it was not.
		/// </summary>
		public static int SendDialog( string[] files, IntPtr parentHandle )
		{
			int size = Marshal.SizeOf( typeof( MapiFileDesc ) );
			IntPtr array = Marshal.AllocHGlobal( size * files.Length );
			try
			{
				for( int i = 0; i < files.Length; i++ )
				{
					// Position -1: the files are attached, not placed in the text.
					Marshal.StructureToPtr( new MapiFileDesc { Position = -1, PathName = files[i], FileName = Path.GetFileName( files[i] ) }, array + i * size, false );
				}
				MapiMessage message = new MapiMessage { FileCount = files.Length, Files = array };
				return MAPISendMail( IntPtr.Zero, parentHandle, message, MapiLogonUI | MapiDialog, 0 );
			}
			finally
			{
				for( int i = 0; i < files.Length; i++ )
					Marshal.DestroyStructure( array + i * size, typeof( MapiFileDesc ) );
				Marshal.FreeHGlobal( array );
			}
		}
	}
}
