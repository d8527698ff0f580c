/*
 * Reports whether code is running under the designer. It asks LicenseManager.UsageMode only once
 * and caches the answer in a nullable field for later reads.
 */
namespace GalroNix.Windows {
	using System.ComponentModel.Design;
	using System.ComponentModel;
	
	
	public static class DesignModeUtils {
		private static bool? isDesignMode = null;
	
		public static bool IsDesignMode {
			get {
				if (!isDesignMode.HasValue)
					isDesignMode = CheckDesignMode();
				return isDesignMode.Value;
			}
		}
	
		private static bool CheckDesignMode() {
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
				return true;
				
			return false;
		}
	}
}
