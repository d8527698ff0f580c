/*
 * A combo box whose drop-down is a gallery of installed font families, split by two separators
 * into a recently used section and an all-fonts section. OnDropDownShowing builds the gallery once
 * and refills the recent section from FontManager on every opening. It fills the all-fonts section
 * only on the first opening, then checks each item whose text matches the text box. After that
 * first fill, LoadFont runs asynchronously to let each font button draw its name in its own face,
 * and buttons created later learn the setting through the static isFontLoaded flag. A non-empty
 * font name typed by the user is passed to FontManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonFontComboBox : RibbonComboBox
    {
        /// <summary>
        /// A gallery button for one font family. When UseFontText is set, it draws its text a
        /// second time, right-aligned and vertically centered, in a font built from that family.
        /// </summary>
        private class RibbonFontItemButton : RibbonButton
        {
            private static StringFormat ExtraTextFormat = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };

            private Font familyFont = null;
            public FontFamily FontFamily { get; set; }

            public override Font FontToUse
            {
                get
                {
                    return base.FontToUse;
                }
            }

            protected override void OnPaintText(RibbonElementPaintEventArgs e)
            {
                // Skips all text drawing when the text area lies outside the current clip, so
                // repainting part of a long font list stays cheap.
                if (!TextBounds.IntersectsWith(Rectangle.Ceiling(e.Graphics.ClipBounds)))
                    return;

                base.OnPaintText(e);
                if (this.UseFontText)
                {
                    using (SolidBrush black = new SolidBrush(Color.Black))
                    {
                        CacheFont();
                        e.Graphics.DrawString(VisualText, familyFont, black, (RectangleF)TextBounds, ExtraTextFormat);
                    }
                }
            }

            /// <summary>
            /// Creates the font once, at the layout's normal item font size, and reuses it
            /// afterwards; FontFamily and CurrentLayout must be set before the first call.
            /// </summary>
            public void CacheFont()
            {
                if (familyFont == null)
                {
                    familyFont = new Font(FontFamily, CurrentLayout.NormalItemFont.Size);
                }
            }

            /// <summary>
            /// 是否使用字体本身渲染文本
            /// </summary>
            public bool UseFontText
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance. Once any font combo box has started loading,
        /// later ones never start LoadFont again, and their new buttons get the font-text setting
        /// directly in CreateFontButton.
        /// </summary>
        static bool isFontLoaded = false;

        public RibbonFontComboBox()
        {
            this.DropDownResizable = true;
        }

        private RibbonGallery ribbonGalleryFontItems;
        private RibbonSeparator ribbonSeparatorRecentlyUsedFonts;
        private RibbonSeparator ribbonSeparatorAllFonts;
        /// <summary>
        /// Guards the one-time filling of the all-fonts section; unlike isFontLoaded, it is per
        /// instance.
        /// </summary>
        private bool fontInitialized = false;

        /// <summary>
        /// 是否使用字体设计文本，该属性能为此后的操作生效
        /// </summary>
        bool UseFontText = true;

        /// <summary>
        /// 是否将名称已本地化的字体单独分组
        /// </summary>
        bool CheckLocalizedFont = true;

        protected override void OnDropDownShowing(EventArgs e)
        {
            base.OnDropDownShowing(e);
            if (this.ribbonGalleryFontItems == null)
            {
                ribbonGalleryFontItems = new RibbonGallery();
                ribbonSeparatorRecentlyUsedFonts = new RibbonSeparator();
                ribbonSeparatorAllFonts = new RibbonSeparator();

                ribbonGalleryFontItems.ButtonsSizeMode = RibbonElementSizeMode.Medium;
                ribbonGalleryFontItems.ContentMargin = new Padding(0, 0, 0, 5);
                ribbonGalleryFontItems.FlowToBottom = true;
                ribbonGalleryFontItems.Items.Add(this.ribbonSeparatorRecentlyUsedFonts);
                ribbonGalleryFontItems.Items.Add(this.ribbonSeparatorAllFonts);
                ribbonGalleryFontItems.ItemsSizeInDropwDownMode = new Size(1, 25);
                ribbonGalleryFontItems.Text = "Font Items";
                ribbonGalleryFontItems.CustomItemHeight = 24;
                ribbonGalleryFontItems.MinLargeWidth = 400;
                ribbonSeparatorRecentlyUsedFonts.Text = "Recently Used Fonts";
                ribbonSeparatorAllFonts.Text = "All Fonts";
                this.DropDownItems.Add(ribbonGalleryFontItems);
            }
            else
            {
                // On later openings only the items between the two separators are removed, which
                // is the recent section; the all-fonts buttons from the first opening stay.
                ribbonGalleryFontItems.Items.RemoveBetween(ribbonSeparatorRecentlyUsedFonts, ribbonSeparatorAllFonts);
            }

            var newItemsRecentl = new List<RibbonItem>();
            // Every opening rebuilds buttons for the recent families and places them right after
            // the Recently Used Fonts separator.
            foreach (var fontFamily in DefaultObject<FontManager>.Default.RecentFontFamilies)
            {
                var button = CreateFontButton(fontFamily);
                if (button != null)
                {
                    newItemsRecentl.Add(button);
                }
            }

            if (newItemsRecentl.Count > 0)
                this.ribbonGalleryFontItems.Items.InsertAfter(this.ribbonSeparatorRecentlyUsedFonts, newItemsRecentl);

            if (!this.fontInitialized)
            {
                this.fontInitialized = true;
                System.Drawing.Text.InstalledFontCollection installedFont = new System.Drawing.Text.InstalledFontCollection();
                var families = installedFont.Families;

                // With an en-US UI culture, or with CheckLocalizedFont off, every family is
                // appended in collection order after the All Fonts separator, which is the last
                // gallery item at this point.
                if (!CheckLocalizedFont || System.Globalization.CultureInfo.CurrentUICulture.LCID == new System.Globalization.CultureInfo("en-US").LCID)
                {
                    foreach (var fontFamily in families)
                    {
                        var button = CreateFontButton(fontFamily);
                        if (button != null)
                        {
                            ribbonGalleryFontItems.Items.Add(button);
                        }
                    }
                }
                else
                {
                    var envidLcid = new System.Globalization.CultureInfo("en-US").LCID;
                    var newOtherItems = new List<RibbonItem>();
                    foreach (var fontFamily in families)
                    {
                        var button = CreateFontButton(fontFamily);
                        if (button != null)
                        {
                            // A family whose Name differs from its en-US name counts as localized.
                            // Those buttons are gathered and inserted directly after the All Fonts
                            // separator, ahead of the rest, followed by a closing separator when
                            // there is at least one.
                            if (fontFamily.Name != fontFamily.GetName(envidLcid))
                            {
                                newOtherItems.Add(button);
                            }
                            else
                            {
                                ribbonGalleryFontItems.Items.Add(button);
                            }
                        }
                    }

                    if (newOtherItems.Count > 0)
                        newOtherItems.Add(new RibbonSeparator());
                    ribbonGalleryFontItems.Items.InsertAfter(this.ribbonSeparatorAllFonts, newOtherItems);
                }

                // Started only after the first fill, so LoadFont finds the all-fonts buttons
                // already in the gallery.
                BeginLoadFont();
            }

            // Checks exactly the buttons whose Text equals the text box. For example, with Arial
            // in the text box, the Arial button is checked in both the recent and the all-fonts
            // sections.
            foreach (RibbonItem item in this.Items)
            {
                if (item.Text == this.TextBoxText)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }

        void BeginLoadFont()
        {
            // Loading starts at most once across all instances, and not at all when UseFontText is
            // false.
            if (isFontLoaded)
            {
                return;
            }

            if (!this.UseFontText)
                return;

            // The delegate's BeginInvoke runs LoadFont on a thread-pool thread, so creating a Font
            // per family doesn't hold up the opening of the drop-down.
            new Action(LoadFont).BeginInvoke(null, null);
        }

        void LoadFont()
        {
            // Set before the loop, so buttons created meanwhile by CreateFontButton decide their
            // font-text setting at creation.
            isFontLoaded = true;
            foreach (var item in this.ribbonGalleryFontItems.Items)
            {
                if (item is RibbonFontItemButton)
                {
                    RibbonFontItemButton ribbonFontItem = item as RibbonFontItemButton;
                    SetButtonUseFontText(ribbonFontItem, true);
                }
            }

            // Invalidate and Update are queued together through BeginInvoke once every button has
            // its setting, so the list repaints with the new faces.
            BeginInvoke((Action)(() =>
            {
                ribbonGalleryFontItems.Invalidate();
                this.Update();
            }));
        }

        /// <summary>
        /// A button draws in its own face only if UseFontText is on and the family offers a Regular
        /// style; a family with only Bold, for example, falls back to plain text. With cacheFont
        /// set, the Font is also created now, so painting doesn't have to build it.
        /// </summary>
        void SetButtonUseFontText(RibbonFontItemButton button, bool cacheFont = false)
        {
            var fontFamily = button.FontFamily;
            bool isset = this.UseFontText;
            if (isset)
            {
                if (!fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                    isset = false;
            }

            if (cacheFont)
            {
                if (isset)
                    button.CacheFont();
            }

            button.UseFontText = isset;
        }

        /// <summary>
        /// Only the gallery's RibbonButton entries count as items, so separators are skipped;
        /// before the first opening the sequence is empty.
        /// </summary>
        protected override IEnumerable<RibbonItem> Items
        {
            get
            {
                if (this.ribbonGalleryFontItems != null)
                {
                    foreach (var item in this.ribbonGalleryFontItems.Items)
                    {
                        if (item is RibbonButton)
                            yield return item;
                    }
                }
            }
        }

        RibbonButton CreateFontButton(FontFamily fontFamily)
        {
            RibbonFontItemButton button = new RibbonFontItemButton();
            button.Text = fontFamily.Name;
            button.FontFamily = fontFamily;
            // Every font button shows the shared TrueType icon from ImageCaches.
            button.SmallImage = ImageCaches.TrueType;

            // Before loading has begun, a button keeps UseFontText false until LoadFont sets it.
            // After that, the setting is decided here without creating the Font, which CacheFont
            // then builds on the first paint.
            if (isFontLoaded)
            {
                SetButtonUseFontText(button);
            }
            return button;
        }

        protected override void OnTextBoxTextUserChanged()
        {
            base.OnTextBoxTextUserChanged();
            // Only non-empty user-typed text goes to FontManager.Touch; the recent section is read
            // from that same FontManager on each opening.
            if (!string.IsNullOrEmpty(this.TextBoxText))
            {
                DefaultObject<FontManager>.Default.Touch(this.TextBoxText);
            }
        }
    }
}
