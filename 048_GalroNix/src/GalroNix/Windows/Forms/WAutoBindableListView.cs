using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// ObjectModel-based auto-binding list view.  Works on a list of objects.
	/// </summary>
	public class WAutoBindableListView : WBindableListView
	{

		private string _ImageIndexColumn = "";
		private bool _UseTileDisplay;
		/// <summary>
		/// If true, each item is shown as a tile built from the second and third properties.
		/// </summary>
		public bool UseTileDisplay { 
			get {
				return _UseTileDisplay;
			}
			set {
				_UseTileDisplay = value;
			}
		}
		
		/// <summary>
		/// If not empty, this column contains the value for the image to select in the ListView.
		/// </summary>
		public string ImageIndexColumn {
			get {
				return _ImageIndexColumn;
			}
			set {
				_ImageIndexColumn = value;
			}						
		}


		/// <summary>
		/// Reloads the columns and the items from the source.
		/// </summary>
		protected override void OnObjectMetaChanged()
		{
			// Columns must load first, because BuildItemForRow reads the property list that
			// LoadColumnsFromSource caches.
			LoadColumnsFromSource();
			LoadItemsFromSource();
		}

		PropertyDescriptorCollection m_properties;


		/// <summary>
		/// Sets up one column for each property of the items in the currency manager.  
		/// </summary>
		protected override void LoadColumnsFromSource()
		{
			// Cached here for BuildItemForRow, so items built before the next column load use
			// these same descriptors.
			m_properties = m_currencyManager.GetItemProperties();

			base.Columns.Clear();
			for (int i = 0; i < m_properties.Count; i++) {

				string colName = m_properties [i].Name;
				base.Columns.Add (colName, 0, HorizontalAlignment.Left);
				base.Columns [i].Width = -2;  // automatically size the column to the longest string in that column

			}

			Columns [0].Width = -2;
			
		}


		/// <summary>
		/// Creates a ListViewItem, stuffs it with string content from the current object, 
		/// matching the columns that are current in the view.  
		/// 
		/// If UseTileDisplay is true, the item shows the second property with the third as a
		/// gray subitem, and keeps the first property in its Tag.
		/// </summary>
		protected override ListViewItem BuildItemForRow(object row)
		{
			//  Figure out what image index to use for this item
			int imageIndex;
			if (_ImageIndexColumn != "") {
				try {
					// Any failure, such as an unknown column name, a null value or non-numeric
					// text, falls back to image 0; a value of "3" selects image 3.
					imageIndex = Convert.ToInt32 (m_properties [_ImageIndexColumn].GetValue (row).ToString());
				} catch {
					imageIndex=0;
				}
			} else {
				imageIndex=0;
			}

			ListViewItem newItem;
			if (_UseTileDisplay) {
				// Tile display needs at least three properties; the first one goes only into Tag,
				// as a string.
				newItem = new ListViewItem (m_properties [1].GetValue (row).ToString());
				newItem.SubItems.Add (m_properties [2].GetValue (row).ToString());
				newItem.SubItems[1].ForeColor = Color.Gray;
				
				newItem.ImageIndex = imageIndex;

				newItem.Tag = m_properties [0].GetValue (row).ToString ();


			} else if (_ImageIndexColumn != "") {

				// One slot shorter because the image column is skipped; if that name matches no
				// property, the guard drops the last property.
				string[] j = new string[m_properties.Count -1];
				int n = 0;
				for (int k = 0; k < m_properties.Count && n < j.Length; k++) {
					if (m_properties [k].Name != _ImageIndexColumn) {
						j [n++] = m_properties [k].GetValue (row).ToString ();
					}
				}
				newItem = new ListViewItem (j);

			} else {
				string[] j = new string[m_properties.Count];
				for (int k = 0; k < j.Length; k++) {
					j [k] = m_properties [k].GetValue (row).ToString ();
				}
				return new ListViewItem (j);
			}

			return newItem;
		}


	}

}
