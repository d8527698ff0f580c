/*
 * Keeps the title bar of registered forms showing the product name, version and license text.
 * Titles are refreshed on registration and whenever the license manager reports a state change.
 * Forms are held through weak references, so registering a form does not keep it alive, and
 * collected forms or those failing IsValid are skipped on each refresh. License text comes from
 * the item's provider first, then the form itself, then the application context.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.AppFramework.Licensing;
using GalroNix.Framework;

using GalroNix.Windows.Forms;

namespace GalroNix.AppFramework.License
{
    public class LicenseTextManager : DefaultObject<LicenseTextManager>
    {
        LicenseManager licenseManager;


        public void Init(LicenseManager licenseManager, Form form, ILicenseTextProvider provider = null)
        {
            this.licenseManager = licenseManager;
            // Only Init subscribes to license state changes; Add alone refreshes titles once but
            // does not follow later changes.
            licenseManager.LicenseStateChanged += LicenseManager_LicenseStateChanged;
            Add(form, provider);
            
        }

        public void Add(Form form, ILicenseTextProvider provider =null)
        {
            // Adding an item refreshes every live item, not just the new one.
            Items.Add(new LicenseTextItem(form, provider));
            UpdateText();
            
        }

        public List<LicenseTextItem> Items = new List<LicenseTextItem>();

        public IEnumerable<LicenseTextItem> ItemsToUpdate
        {
            get
            {
                foreach (var item in Items)
                {
                    if (item.IsAlive && item.Target.IsValid())
                    {
                        yield return item;
                    }
                }
            }
        }

        void LicenseManager_LicenseStateChanged(object sender, EventArgs e)
        {
            UpdateText();
        }

        void UpdateText()
        {
            foreach (var item in ItemsToUpdate)
            {
                item.Target.Text = string.Format("{0} {1} {2}", Application.ProductName, Application.ProductVersion,  GetLicenseText(item));
            }
        }

        public string GetLicenseText(LicenseTextItem item)
        {
            var target = item.Target;
            string text = null;
            if (item.Provider != null)
            { 
                text = item.Provider.LicenseText; 
            }
                
            
            // A null from the item's provider falls through. The form is asked next if it
            // implements ILicenseTextProvider, and if that also yields null the application-wide
            // text is used.
            if (text == null)
            {
                if (target is ILicenseTextProvider)
                    text = ((ILicenseTextProvider)target).LicenseText;
                if (text == null)
                    text = GetLicenseText();
            }
            
            return text;
        }

        public string GetLicenseText()
        {
            return AppContextBase.Current.LicenseText;

        }
    }


    public class LicenseTextItem
    {
        public WeakReference TargetReference;
        
        public ILicenseTextProvider Provider;
        
        public LicenseTextItem(Form target, ILicenseTextProvider provider)
        {
            TargetReference = new WeakReference(target);
            Provider = provider;
        }

        public Form Target
        {
            get
            {
                if (IsAlive)
                    return TargetReference.Target as Form;
                return null;
            }
        }

        public bool IsAlive
        {
            get
            {
                if (TargetReference !=null && TargetReference.IsAlive) return true;
                    return false;
            }

        }
    }
}
