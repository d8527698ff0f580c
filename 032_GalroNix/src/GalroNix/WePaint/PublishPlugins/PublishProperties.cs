using GalroNix.WeLive.PublishPlugins;

namespace GalroNix.WePaint.PublishPlugins
{
	/// <summary>
	/// The host's properties of the items a plug-in publishes. This host keeps none, so a plug-in
	/// asking for one keeps its own default.
	/// </summary>
	public class PublishProperties : IPublishProperties, IPublishItemPropertyStore
	{
		public IPublishItemPropertyStore GetItemProperties( string mediaObjectId )
		{
			return this;
		}

		public bool GetValue<T>( string propertyName, ref T propertyValue )
		{
			return false;
		}

		public void Dispose()
		{
		}
	}
}
