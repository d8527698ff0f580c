/*
 * Sets the ribbon's renderer factory to match the selected ribbon style and keeps it in step when
 * that style changes. ApplyCurrentTheme reads the style from ServiceLocator and hands it to
 * ApplyRibbonStyle, and RegisterThemeHandler subscribes ApplyCurrentTheme to style-change
 * notifications.
 */
using System;
using RibbonOptions;
using GalroNix.Windows.Forms.Ribbons;

namespace App.Ribbon
{
  public static class RibbonThemeManager
  {
    /// <summary>
    /// Set once RegisterThemeHandler has subscribed, so later calls add no second handler.
    /// </summary>
    static bool _activated;


    public static void ApplyCurrentTheme()
    {
      ApplyRibbonStyle(ServiceLocator.GetCurrentRibbonStyle());
    }

    public static void ApplyRibbonStyle(RibbonStyle ribbonStyle)
    {
      // A style not listed below leaves the current renderer factory unchanged.
      switch (ribbonStyle)
      {
        case RibbonStyle.Office2007:
        case RibbonStyle.Office2007Standard:
        case RibbonStyle.Office2007Professional:
        case RibbonStyle.Office2007ProfessionalPlus:
          // Office 2007 and 2010/2013 styles share the app factory and differ only in the ribbon
          // renderer factory given to it.
          ApplicationRibbon.Current.RendererFactory = AppRendererFactory.Default;
          AppRendererFactory.Default.SetRibbonRendererFactory(new Office2007RibbonRendererFactory());
          break;
        case RibbonStyle.Office2010:
        case RibbonStyle.Office2010Blue:
        case RibbonStyle.Office2010Silver:
        case RibbonStyle.Office2010Black:
        case RibbonStyle.Office2013:
        case RibbonStyle.Office2013White:
        case RibbonStyle.Office2013LightGray:
          ApplicationRibbon.Current.RendererFactory = AppRendererFactory.Default;
          AppRendererFactory.Default.SetRibbonRendererFactory(new Office2010RibbonRendererFactory());
          break;
        case RibbonStyle.Office2013DarkGray:
        case RibbonStyle.FluentLight:
        case RibbonStyle.FluentMetro:
          // These styles switch to the Fluent factory and set no ribbon renderer factory.
          ApplicationRibbon.Current.RendererFactory = FluentRendererFactory.Default;
          break;
      }
    }

    public static void RegisterThemeHandler()
    {
      if (_activated)
        return;
      _activated = true;
      ServiceLocator.AddRibbonStyleChangedHandler(new Action(ApplyCurrentTheme));
    }
  }
}
