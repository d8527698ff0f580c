/*
 * Hands out four bitmaps from the project resources, each read on its first request and then kept
 * in a static field, so later requests return the same Bitmap object instead of fetching it again.
 * The Processing, Tick, Wait and Cross properties all follow this same pattern.
 */
using Resources = GalroNix.WePDFMerger.Presentation.Properties.Resources;

namespace GalroNix.WePDFMerger.Presentation
{
	public static class AppResourceCache
	{
		#region Icons
		#region Processing_16
		static System.Drawing.Bitmap m_Processing_16;
		/// <summary>
		/// Only a non-null value is stored, so if Resources returns null the next read asks
		/// Resources again.
		/// </summary>
		public static System.Drawing.Bitmap Processing_16
		{
			get
			{
				if (m_Processing_16 == null) {
					m_Processing_16 = Resources.Processing_16;
				}
				return m_Processing_16;
			}
		}
		#endregion
		#region Tick_16
		static System.Drawing.Bitmap m_Tick_16;
		public static System.Drawing.Bitmap Tick_16
		{
			get
			{
				if (m_Tick_16 == null) {
					m_Tick_16 = Resources.Tick_16;
				}
				return m_Tick_16;
			}
		}
		#endregion
		#region Wait_16
		static System.Drawing.Bitmap m_Wait_16;
		public static System.Drawing.Bitmap Wait_16
		{
			get
			{
				if (m_Wait_16 == null) {
					m_Wait_16 = Resources.Wait_16;
				}
				return m_Wait_16;
			}
		}
		#endregion
		#region Cross_16
		static System.Drawing.Bitmap m_Cross_16;
		public static System.Drawing.Bitmap Cross_16
		{
			get
			{
				if (m_Cross_16 == null) {
					m_Cross_16 = Resources.Cross_16;
				}
				return m_Cross_16;
			}
		}
		#endregion
		#endregion
	}
}
