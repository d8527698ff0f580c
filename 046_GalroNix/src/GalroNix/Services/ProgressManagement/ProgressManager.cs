/*
 * Creates progress sessions and, when asked, makes the new session current through
 * ProgressSession's static current-session state, which EndSession clears again.
 */
#region


#endregion

namespace GalroNix.Services.ProgressManagement
{
	public class ProgressManager
	{
		public ProgressSession BeginSession()
		{
			return BeginSession( false );
		} // method BeginSession

		public ProgressSession BeginSession( bool setCurrent )
		{
			ProgressSession result = new ProgressSession();
			if ( setCurrent )
			{
				ProgressSession.SetCurrentSession( result );
			}

			return result;
		} // method BeginSession

		public void EndSession( ProgressSession session )
		{
			// Only the session that is current is cleared, so ending a session that was never made
			// current, or has since been replaced, leaves the current one untouched.
			if ( ProgressSession.IsInSession == true && ProgressSession.Current == session )
			{
				ProgressSession.SetCurrentSession( null );
			}
		} // method EndSession

		public static readonly ProgressManager Default = new ProgressManager();
	} // class ProgressManager
} // namespace GalroNix.Services.ProgressManagement
