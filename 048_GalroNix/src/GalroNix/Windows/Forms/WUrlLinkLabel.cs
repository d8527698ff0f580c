/*
 * A link label that opens its Url when the link is clicked. It uses the static UrlLauncher hook
 * when one is set, and otherwise passes the Url to Process.Start.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	public class WUrlLinkLabel : WLinkLabel
	{
		private string m_Url = "";
		/// <summary>
		/// Shared by every instance; when it is null, clicks fall back to Process.Start.
		/// </summary>
		public static Action<string> UrlLauncher;

		public WUrlLinkLabel()
		{
		}

		[ DefaultValue( "" ) ]
		public string Url
		{
			get
			{
				return m_Url;
			}
			set
			{
				if( m_Url == value )
				{
					return;
				}

				m_Url = value;
			}
		}

		protected override void OnLinkClicked( LinkLabelLinkClickedEventArgs e )
		{
			base.OnLinkClicked( e );

			// With a null or empty Url, a click only raises the base LinkClicked event.
			if( !string.IsNullOrEmpty( Url ) )
			{
			    if (UrlLauncher != null)
			    {
			        UrlLauncher(Url);
			    }
                else
			    {
			        System.Diagnostics.Process.Start(Url);
			    }
            }
		}
	}
}
