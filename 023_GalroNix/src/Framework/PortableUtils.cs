/*
 * Decides whether the application runs in portable mode. On first read, IsPortable picks a mode
 * from a "/portable" command-line switch or a portable.app marker file whose path comes from
 * ApplicationPath. It caches that mode in PortableType and maps it to a yes/no answer. The Create
 * and Delete methods add or remove that marker.
 */
using System;
using System.IO;
using System.Reflection;

namespace GalroNix.Framework {

    public static class PortableUtils {

        /// <summary>
        /// Stays null until IsPortable first runs, and later reads reuse it, so creating or
        /// deleting the marker file changes the answer only after this is reset to null.
        /// </summary>
        public  static PortableTypes?                           PortableType    =   null;


        /// <summary>
        /// Looks at the drive of the entry assembly's location and returns true only for removable
        /// media.
        /// </summary>
        public static bool IsRunningOnPortableDrive( ) {

            string path          = Assembly.GetEntryAssembly().Location;
            var    driveInfo     = new DriveInfo( path );

            return ( driveInfo.DriveType == DriveType.Removable );
        }

        public static bool IsPortableMode( PortableTypes type ) {

            switch( type) {

                // Auto defers to the drive check, so an Auto value set from outside gives a
                // runtime answer, because IsPortable itself never chooses Auto.
                case PortableTypes.Auto:
                    return IsRunningOnPortableDrive();

                case PortableTypes.Fixed:
                    return false;

                case PortableTypes.Portable:
                    return true;

            }

            return false;
        }

        public static bool IsPortable {
            get {

                if (PortableUtils.PortableType == null) {

                    // The switch is checked before the marker file, and either one selects
                    // Portable, so Fixed is chosen only when both are absent.
                    if (Environment.CommandLine.Contains("/portable")) {

                        PortableUtils.PortableType = PortableTypes.Portable;

                    } else if (File.Exists(PortableUtils.PortableAppFilePath)) {

                        PortableUtils.PortableType = PortableTypes.Portable;

                    } else {

                        PortableUtils.PortableType = PortableTypes.Fixed;
                    }
                }

                return PortableUtils.IsPortableMode(PortableUtils.PortableType.Value);
            }
        }

        public static string PortableAppFilePath {
            get {

                return ApplicationPath.GetApplication("portable.app");
            }
        }

        public static void CreatePortableAppFile( )
        {
            IO.FileSystemUtility.CreateFile( PortableAppFilePath );
        }

        public static void DeletePortableAppFile( )
        {
            IO.FileSystemUtility.DeleteFile( PortableAppFilePath );
        }


    }
}
