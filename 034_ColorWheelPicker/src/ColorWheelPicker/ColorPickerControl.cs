/*
 * Keeps a colour wheel (ColorWheel2), two vertical sliders with gradient strips, a preview swatch
 * and ARGB, HTML and HSV text fields in step around one result colour. A wheel ColorChanged event
 * goes to SetAlphaColorPanelColorChanged. That handler positions both sliders from the wheel
 * colour, and GetCorrectColor then rebuilds the result from AlphaBaseColor plus the alpha slider,
 * rewrites the fields and repaints the panels. Slider moves recompute AlphaBaseColor or the alpha
 * and go through GetCorrectColor too. Text edits assign Color, which is handed back to the wheel.
 * The shared fieldLockEdit flag stops the control's own field writes from re-entering the text
 * handler, and mouse events from the child panels are re-raised as this control's own.
 */
namespace ColorWheelPicker
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using ColorEvents;
    using ColorSpaceConversion;
    using GalroNix.WePaint.ColorWheels;
    using GalroNix.WePaint.ColorWheels.Properties;
    using m;
    
    public partial class ColorPickerControl : UserControl
    {
        /// <summary>
        /// Смещение ползунков вверх относительно панелей градиента.
        /// </summary>
        private const int AlphaPanelHeight = 10;
        
        /// <summary>
        /// Поправка по высоте для ползунка прозрачности (мал).
        /// </summary>
        private const int AlphaTrackerSmallHeight = 2;
        
        /// <summary>
        /// Поправка по высоте для ползунков (велик).
        /// </summary>
        private const int AlphaTrackerBigHeight = 21;
        
        /// <summary>
        /// Отступ от середины ползунка яркости.
        /// </summary>
        private const double SelectorSize = 3.0;
        
        #region Переменные и события
        
        /// <summary>
        /// Signature for listeners added through AddColorChanged; they receive this control as
        /// value and the wheel's event arguments passed on unchanged.
        /// </summary>
        public delegate void ColorChangedHandler( object value , ColorChangedEventArgs eventArgs );

        /// <summary>
        /// Signature for listeners added through AddWheelChanged; SetWheelDisplayChanged passes
        /// them the wheel's DisplayChanged arguments as they are.
        /// </summary>
        public delegate void WheelChangedHandler( object value , ColorCancelEventArgs eventArgs );

        /// <summary>
        /// Multicast list managed by AddColorChanged and RemoveColorChanged; it is null while no
        /// listener is attached, which is why it is checked before being invoked.
        /// </summary>
        private ColorChangedHandler colorChanged;

        /// <summary>
        /// Multicast list managed by AddWheelChanged and RemoveWheelChanged, null when empty and
        /// checked before use in SetWheelDisplayChanged.
        /// </summary>
        private WheelChangedHandler wheelChanged;

        /// <summary>
        /// Reentrancy flag set while code writes into the text fields, so the TextChanged events
        /// raised by those writes return at once from UserColorTextEditedChanged, and so
        /// GetCorrectColor leaves the fields untouched while a user edit is being handled.
        /// </summary>
        private bool fieldLockEdit;

        /// <summary>
        /// Backing store of AlphaBaseColor; only its R, G and B reach the result, because
        /// GetInternalResultColor takes alpha from the alpha slider instead.
        /// </summary>
        private Color tempAlphaColor;

        /// <summary>
        /// Backing store of ResultColor, which is what the public Color getter returns.
        /// </summary>
        private Color tempUserColor;
        
        #endregion
        
        public ColorPickerControl( )
            :base()
        {
            // Has to run first: it creates every child control subscribed to below, and those
            // fields are null until it returns.
            InitializeComponent( );
            
            // Привязка событий колесу выбора цвета
            VisualPanel.MouseClick += SetColorPanelMouseClick;
            VisualPanel.MouseDoubleClick += SetColorPanelMouseDoubleClick;
            VisualPanel.MouseDown += SetColorPanelMouseDown;
            VisualPanel.MouseHover += SetColorPanelMouseHover;
            VisualPanel.MouseMove += SetColorPanelMouseMove;
            VisualPanel.MouseUp += SetColorPanelMouseUp;
            VisualPanel.MouseWheel += SetColorPanelMouseWheel;
            
            // Привязка событий панели яркости
            ControlColorPanel.MouseClick += SetColorPanelMouseClick;
            ControlColorPanel.MouseDoubleClick += SetColorPanelMouseDoubleClick;
            ControlColorPanel.MouseDown += SetColorPanelMouseDown;
            ControlColorPanel.MouseHover += SetColorPanelMouseHover;
            ControlColorPanel.MouseMove += SetColorPanelMouseMove;
            ControlColorPanel.MouseUp += SetColorPanelMouseUp;
            ControlColorPanel.MouseWheel += SetColorPanelMouseWheel;
            
            // Привязка событий панели прозрачности
            DoubleColorPanel.MouseClick += SetColorPanelMouseClick;
            DoubleColorPanel.MouseDoubleClick += SetColorPanelMouseDoubleClick;
            DoubleColorPanel.MouseDown += SetColorPanelMouseDown;
            DoubleColorPanel.MouseHover += SetColorPanelMouseHover;
            DoubleColorPanel.MouseMove += SetColorPanelMouseMove;
            DoubleColorPanel.MouseUp += SetColorPanelMouseUp;
            DoubleColorPanel.MouseWheel += SetColorPanelMouseWheel;
            
            // Отслеживание изменения цвета и вида колеса
            VisualPanel.ColorChanged += new ColorWheel2.WheelColorChangedHandler( SetAlphaColorPanelColorChanged );
            // Display style changes on the wheel are relayed to wheelChanged listeners by
            // SetWheelDisplayChanged.
            VisualPanel.DisplayChanged += new ColorWheel2.WheelDisplayChangedHandler( SetWheelDisplayChanged );
            
            // Прорисовка панелей
            ColorPanel.Paint += DrawColorPanel;
            // ResultColorPanel.Paint, PalleteAlphaTracker.ValueChanged and Container.Paint are
            // already wired inside InitializeComponent, so only these two paint handlers are
            // attached here.
            FilterColorPanel.Paint += DrawResultColorPanel;
            
            // Указание пользователем яркости
            HueTrackBar.ValueChanged += GetInternalHueTrackBar_ValueChanged;

            // Указание пользователем цвета
            ArgbRedTextBox.TextChanged += UserColorTextEditedChanged;
            // All eight fields share one handler, which tells the edited notation apart by
            // comparing the sender with each box.
            ArgbGreenTextBox.TextChanged += UserColorTextEditedChanged;
            ArgbBlueTextBox.TextChanged += UserColorTextEditedChanged;
            ArgbAlphaTextBox.TextChanged += UserColorTextEditedChanged;
            HtmlTextBox.TextChanged += UserColorTextEditedChanged;
            HslHueTextBox.TextChanged += UserColorTextEditedChanged;
            HslLightTextBox.TextChanged += UserColorTextEditedChanged;
            HslSaturateTextBox.TextChanged += UserColorTextEditedChanged;
        }
        
        #region Свойства
        
        /// <summary>
        /// Listeners are invoked from SetAlphaColorPanelColorChanged after the sliders and fields
        /// have been adjusted to the new wheel colour.
        /// </summary>
        public void AddColorChanged( ColorChangedHandler handler )
        {
            colorChanged += handler;
        }
        
        public void RemoveColorChanged( ColorChangedHandler handler )
        {
            colorChanged -= handler;
        }
        
        public void AddWheelChanged( WheelChangedHandler handler )
        {
            wheelChanged += handler;
        }
        
        public void RemoveWheelChanged( WheelChangedHandler handler )
        {
            wheelChanged -= handler;
        }
        
        /// <summary>
        /// Hands out the inner wheel itself; changes made directly on it reach this control only
        /// through the wheel events subscribed in the constructor.
        /// </summary>
        public ColorWheel2 GetColorWheel()
        {
            return VisualPanel;
        }
        
        public ColorWheelDisplayStyle GetDisplayStyle()
        {
            return VisualPanel.ColorStyle;
        }
        
        /// <summary>
        /// Triangle and rectangle styles hide the brightness slider panel and every other style
        /// shows it; the style itself is then passed on to the wheel.
        /// </summary>
        public void SetDisplayStyle( ColorWheelDisplayStyle value )
        {
            //для треугольника и прямоугольника панель яркости не нужна
            if( value == ColorWheelDisplayStyle.HSVTriangle || value == ColorWheelDisplayStyle.Rectangle )
            {
                ControlColorPanel.Visible = false;
            }
            else
            {
                ControlColorPanel.Visible = true;
            } //if
            VisualPanel.ColorStyle = value;
        }
        
        public HorizontalAlignment GetAlignment()
        {
            return VisualPanel.Alignment;
        }
        
        public void SetAlignment( HorizontalAlignment value )
        {
            VisualPanel.Alignment = value;
        }
        
        /// <summary>
        /// The getter and setter work on different stores: the getter reads ResultColor, while the
        /// setter writes the wheel's colour.
        /// </summary>
        public Color Color
        {
            get
            {
                return ResultColor;
            }
            set
            {
                // ResultColor is rewritten only by GetInternalResultColor and GetCorrectColor, so
                // the getter shows the new value once that path has run, as it does from the
                // wheel's ColorChanged handler.
                VisualPanel.Color = value;
            }
        }
        
        /// <summary>
        /// Цвет без учёта прозрачности.
        /// </summary>
        private Color AlphaBaseColor
        {
            get { return tempAlphaColor; }
            set { tempAlphaColor = value; }
        }
        
        /// <summary>
        /// Итоговый цвет с учётом прозрачности.
        /// </summary>
        private Color ResultColor
        {
            get { return tempUserColor; }
            set { tempUserColor = value; }
        }
        
        public bool GetAlphaEnabled()
        {
            return VisualPanel.AlphaEnabled;
        }
        
        public void SetAlphaEnabled( bool value )
        {
            VisualPanel.AlphaEnabled = value;
        }
        
        #endregion
        
        /// <summary>
        /// Ввод пользователем цвета в текстовые поля.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserColorTextEditedChanged( object sender, EventArgs e )
        {
            //поля уже обрабатываются или окно пользователя уничтожается
            if( fieldLockEdit || sender == null || IsDisposed || Disposing ) return;
            //и текст не пуст
            if( ( sender as TextBox ).Text.Trim() == string.Empty ) return;
            // The try/finally clears fieldLockEdit on every exit, including the early return
            // inside the HTML branch's catch.
            try
            {
                fieldLockEdit = true;
                //пользователь вводит значение ARGB
                if( sender == ArgbRedTextBox || sender == ArgbGreenTextBox ||
                    sender == ArgbBlueTextBox || sender == ArgbAlphaTextBox )
                {
                    int alpha, red, green, blue;
                    // The four boxes are read in tab order as A, R, G, B: the box named Red holds
                    // alpha, Green holds red, Blue holds green and Alpha holds blue. This is the
                    // same order GetInternalColorEditTextChanged and GetCorrectColor write them
                    // in. All four must parse and lie in 0..255 or nothing changes; for example
                    // 255, 0, 128, 255 gives an opaque colour with R 0, G 128 and B 255.
                    if( int.TryParse(
                            ArgbRedTextBox.Text.Trim() , out alpha ) &&
                        int.TryParse(
                            ArgbGreenTextBox.Text.Trim() , out red ) &&
                        int.TryParse(
                            ArgbBlueTextBox.Text.Trim() , out green ) &&
                        int.TryParse(
                            ArgbAlphaTextBox.Text.Trim() , out blue ) &&
                        alpha >= 0 && alpha <= 255 && red >= 0 && red <= 255 &&
                        green >= 0 && green <= 255 && blue >= 0 && blue <= 255 
                    ) 
                    {
                        // Only the HTML and HSV fields are refreshed here, so the box the user is
                        // typing in keeps its text and caret.
                        Color = Color.FromArgb( alpha , red , green , blue );
                        GetInternalWebColorEditTextChanged();
                        GetInternalHsvEditTextChanged();
                    } //if
                }
                //пользователь вводит значение html
                else if( sender == HtmlTextBox && HtmlTextBox.Text.Length == 7 )
                {
                    // The length test counts untrimmed text, so only seven-character input such as
                    // #FF8000 is tried. A FromHtml exception is swallowed and leaves the colour as
                    // it was.
                    try
                    {
                        Color = ColorTranslator.FromHtml( HtmlTextBox.Text.Trim( ) );
                        GetInternalColorEditTextChanged();
                        GetInternalHsvEditTextChanged();
                    }
                    catch
                    {
                        return;
                    } //try
                }
                //пользователь вводит значение в HSV
                else if( sender == HslHueTextBox || sender == HslLightTextBox ||
                         sender == HslSaturateTextBox )
                {
                    double hue , saturation , maximumBrightness;
                    // Field roles are HslHueTextBox for hue in degrees 0..360, HslLightTextBox for
                    // saturation 0..1 and HslSaturateTextBox for brightness 0..1. double.TryParse
                    // here follows the current culture's decimal separator; for example 30, 1 and
                    // 1 call HsvToColor(30, 1.0, 1.0).
                    if( double.TryParse(
                              HslHueTextBox.Text.Trim() , out hue ) &&
                        double.TryParse(
                              HslLightTextBox.Text.Trim() , out saturation ) &&
                        double.TryParse(
                              HslSaturateTextBox.Text.Trim() , out maximumBrightness ) &&
                        hue >= 0.0 && hue <= 360.0 && saturation >= 0.0 &&
                        ( saturation <= 1.0 ) && maximumBrightness >= 0.0 &&
                        maximumBrightness <= 1.0 ) 
                    {
                        Color = ColorSpaceConverter.HsvToColor( hue , saturation , maximumBrightness );
                        GetInternalColorEditTextChanged();
                        GetInternalWebColorEditTextChanged();
                    } //if
                } //if
            }
            finally
            {
                fieldLockEdit = false;
            } //try
        } //UserColorTextEditedChanged
        
       /// <summary>
        /// Вывод текущего цвета в поля ARGB.
       /// </summary>
        private void GetInternalColorEditTextChanged()
        {
            // Writes A, R, G, B into the four boxes in tab order, the layout
            // UserColorTextEditedChanged parses back.
            ArgbRedTextBox.Text = Color.A.ToString();
            ArgbGreenTextBox.Text = Color.R.ToString();
            ArgbBlueTextBox.Text = Color.G.ToString();
            ArgbAlphaTextBox.Text = Color.B.ToString();
        } //GetInternalColorEditTextChanged
        
        ///<summary>
        /// Вывод текущего цвета в поле html.
        ///</summary>
        private void GetInternalWebColorEditTextChanged()
        {
            // ColorTranslator.ToHtml returns a name rather than a hex string for known colours
            // such as Color.White, which GetCorrectColor avoids by rebuilding the colour with
            // FromArgb first.
            HtmlTextBox.Text = ColorTranslator.ToHtml( Color );
        } //GetInternalWebColorEditTextChanged
        
        ///<summary>
        /// Вывод текущего цвета в поля HSV.
        ///</summary>
        private void GetInternalHsvEditTextChanged()
        {
            double hue , saturation , brightness;
            // Hue, saturation and brightness go into the Hue, Light and Saturate boxes
            // respectively, the inverse of the HSV parsing branch. MaxLength only limits typing,
            // so a long value such as 0.333333333 is shown in full.
            ColorSpaceConverter.ColorToHsv( Color , out hue , out saturation , out brightness );
            HslHueTextBox.Text = string.Format( "{0}" , hue );
            HslLightTextBox.Text = string.Format( "{0}" , saturation );
            HslSaturateTextBox.Text = string.Format( "{0}" , brightness );
        } //GetInternalHsvEditTextChanged
        
        /// <summary>
        /// Прорисовка образца итогового цвета.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawResultColorPanel( object sender, PaintEventArgs e )
        {
            Graphics graphics = e.Graphics; //получить контекст для рисования
            // The brush is disposed after each paint; a translucent result colour is blended over
            // the panel's background image.
            using( SolidBrush brush = new SolidBrush( Color ) )
            {
                graphics.FillRectangle( brush , FilterColorPanel.ClientRectangle );
            } //using
        } //DrawResultColorPanel
        
        /// <summary>
        /// Действие пользователя для перемещения ползунка яркости цвета.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetInternalHueTrackBar_ValueChanged( object sender , EventArgs e )
        {
            // Starts from the wheel's current colour and turns the slider position into brightness
            // (lower part) or saturation (upper part). The outcome is stored as AlphaBaseColor and
            // finished by GetCorrectColor. With the designer Maximum of 100 the midpoint is 50,
            // and SelectorSize trims the brightness range to 47 steps.
            Color color = VisualPanel.CurrColor;
            //середина ползунка
            int maximumHalfTrackerValue = HueTrackBar.Maximum / 2;
            double brightness;
            int colorHslValue;
            double hue, saturation, value;
            // White has no hue to keep, so below 47 the slider yields grey and at 47 or more it
            // stays white. The division is floating point because SelectorSize is a double; for
            // example Value 20 gives 20 / 47 ≈ 0.4255 and grey 108 with the wheel colour's alpha.
            if( VisualPanel.CurrColor == Color.White )
            {
                if( HueTrackBar.Value < maximumHalfTrackerValue - SelectorSize )
                {
                    //оттенки серого от чёрного к белому
                    brightness = HueTrackBar.Value / ( maximumHalfTrackerValue - SelectorSize );
                    colorHslValue = (int)( 255.0 * brightness );
                    color = Color.FromArgb( VisualPanel.Color.A ,
                                            colorHslValue ,
                                            colorHslValue ,
                                            colorHslValue );
                }
                else
                {
                    color = Color.White;
                } //if
            }
            else if( !color.IsEmpty )
            {
                ColorSpaceConverter.ColorToHsv( color , out hue , out saturation , out value );
                // Lower half: brightness = Value / 47, capped at 1 (Value 48 would give 1.02).
                // Upper half: saturation = (100 − Value) / 50, so 50 gives 1.0, 75 gives 0.5 and
                // 100 gives 0.
                if( HueTrackBar.Value < maximumHalfTrackerValue )
                {
                    //нижняя половина ползунка задаёт яркость
                    value = HueTrackBar.Value / ( maximumHalfTrackerValue - SelectorSize );
                    value = ( value <= 1.0 ) ? value : 1.0;
                }
                else
                {
                    //верхняя половина ползунка задаёт насыщенность
                    saturation = ( HueTrackBar.Maximum
                                   - HueTrackBar.Value ) / (double)maximumHalfTrackerValue;
                } //if
                // Hue always comes from the wheel colour; any alpha HsvToColor produces is
                // replaced by the alpha slider inside GetCorrectColor.
                color = ColorSpaceConverter.HsvToColor( hue , saturation , value );
            } //if

            // An empty wheel colour passes through unchanged, and GetInternalResultColor then
            // leaves ResultColor as it was.
            AlphaBaseColor = color;
            GetCorrectColor( false );
        } //GetInternalHueTrackBar_ValueChanged
        
        /// <summary>
        /// Действие пользователя для перемещения ползунка прозрачности.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetInternalPalleteAlphaTrackerValueChanged( object sender,
          EventArgs e )
        {
            // The alpha slider only changes alpha, so the result is rebuilt from the unchanged
            // AlphaBaseColor before the fields and panels are refreshed.
            GetInternalResultColor();
            GetCorrectColor( false );
        } //GetInternalPalleteAlphaTrackerValueChanged
        
        /// <summary>
        /// Прорисовка градиента прозрачности выбранного цвета.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawAlphaColorPanel( object sender, PaintEventArgs e )
        {
            //получить контекст для рисования
            Graphics graphics = e.Graphics;
            //сглаживание как у колеса выбора цвета
            graphics.SmoothingMode = VisualPanel.SmoothingMode;
            // The check below tests the result colour, while the gradient itself is built from
            // AlphaBaseColor.
            try
            {
                //если цвет не указан, то очищаем область
                if( Color.IsEmpty )
                {
                    graphics.Clear( ResultColorPanel.BackColor );
                    return;
                } //if

                //градиент от непрозрачного к прозрачному цвету
                Color colorAlpha = Color.FromArgb( 255 , AlphaBaseColor.R,
                                                          AlphaBaseColor.G ,
                                                          AlphaBaseColor.B );
                // Vertical mode runs top to bottom, so the strip goes from opaque at the top to
                // fully transparent at the bottom, and the panel's background image shows through
                // the lower part.
                Color colorFull  = Color.FromArgb( 0,  AlphaBaseColor.R,
                                                       AlphaBaseColor.G, 
                                                       AlphaBaseColor.B );
                using( LinearGradientBrush brush = new LinearGradientBrush(
                        ResultColorPanel.ClientRectangle, colorAlpha, colorFull,
                    LinearGradientMode.Vertical) 
                )
                {
                    graphics.FillRectangle( brush , ResultColorPanel.ClientRectangle);
                } //using
            }
            catch
            {
                //градиент не создаётся для области нулевого размера
                graphics.Clear( ResultColorPanel.BackColor );
            } //try
        } //DrawAlphaColorPanel
        
        /// <summary>
        /// Прорисовка градиента яркости выбранного цвета.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawColorPanel( object sender, PaintEventArgs e )
        {
            //получить контекст для рисования
            Graphics graphics = e.Graphics;
            //сглаживание как у колеса выбора цвета
            graphics.SmoothingMode = VisualPanel.SmoothingMode;
            try
            {
                //если цвет не указан, то очистить область и выйти
                if( this.Color.IsEmpty )
                {
                    graphics.Clear( ColorPanel.BackColor );
                    return;
                } //if

                // The two colours passed to the constructor only set up the brush;
                // InterpolationColors below replaces them with a three-stop blend.
                using( LinearGradientBrush brush = new LinearGradientBrush(
                  ColorPanel.ClientRectangle,
                  VisualPanel.CurrColor,
                  VisualPanel.Color,
                  90f ) )
                {
                    //получение HSV параметров
                    double hue, saturation, brightness;
                    ColorSpaceConverter.ColorToHsv( VisualPanel.CurrColor, out hue, out saturation,
                      out brightness );
                    // Same hue and saturation at zero brightness, which forms the dark end of the
                    // strip.
                    Color colour = ColorSpaceConverter.HsvToColor( hue, saturation, 0.0 );
                    ColorSpaceConverter.HsvToColor( hue, saturation, 1.0 );

                    //переход от белого через выбранный цвет к чёрному
                    ColorBlend colorBlend = new ColorBlend();
                    colorBlend.Colors = new Color[ ] { Color.White ,
                                                    VisualPanel.CurrColor ,
                                                    colour };
                    // The wheel colour sits two thirds of the way down; on the designer height of
                    // 162 that is 108 px from the top, with white above it and the dark end below.
                    colorBlend.Positions = new float[ ] { 0.0f ,
                                                         2.0f / 3.0f ,
                                                         1.0f };
                    brush.InterpolationColors = colorBlend;

                    graphics.FillRectangle( brush , ColorPanel.ClientRectangle );
                } //using
            }
            catch
            {
                graphics.Clear( ColorPanel.BackColor );
            } //try
        } //DrawColorPanel
        
        /// <summary>
        /// Передача события изменения вида колеса.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetWheelDisplayChanged( object sender , ColorCancelEventArgs e )
        {
            // The wheel's arguments are passed on unchanged, with this control as sender.
            if( wheelChanged != null ) wheelChanged( this , e );
        } //SetWheelDisplayChanged
        
        /// <summary>
        /// Изменение цвета на колесе выбора цвета.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetAlphaColorPanelColorChanged( object sender ,
          ColorChangedEventArgs e )
        {
            // Order matters here. GetCorrectColor refreshes the result and fields first, and the
            // two slider calls then move the sliders to match e.Color, each recomputing the result
            // again. Listeners are notified only after all of that.
            this.Invalidate();
            GetCorrectColor( false );
            //подстройка ползунков под выбранный цвет
            SetColorHueTrackerValue( e.Color );
            // Sets the alpha slider to e.Color's alpha, so the final result keeps the wheel
            // colour's RGB and alpha.
            SetColorAlphaTrackerValue( e.Color );
            //излучение события, что указан цвет
            if( colorChanged != null ) colorChanged( this , e );
        } //SetAlphaColorPanelColorChanged
        
        /// <summary>
        /// Установка значения ползунка яркости под указанный цвет.
        /// </summary>
        /// <param name="color"></param>
        private void SetColorHueTrackerValue( Color color )
        {
            // An empty colour parks the slider at the bottom and does no HSV work.
            if( color.IsEmpty )
            {
                HueTrackBar.Value = 0;
                return;
            } //if
            
            double hue , saturation , brightness;
            ColorSpaceConverter.ColorToHsv( color , out hue, out saturation , out brightness );
            
            //середина ползунка
            int maximumHalfTrackerValue = HueTrackBar.Maximum / 2;
            // The grey test uses the current result colour (this.Color), not the color argument.
            Color visualColor = this.Color;
            if( ( visualColor.R == visualColor.G ) && ( visualColor.G == visualColor.B ) )
            {//выбран цвет серый
                brightness = visualColor.R / 255.0;
                // Grey: position = R / 255 × 47, truncated; for example R 128 gives 0.502 × 47 ≈
                // 23.6, so 23.
                HueTrackBar.Value = (int) ( brightness * ( maximumHalfTrackerValue - SelectorSize));
            }
            else
            if( saturation > brightness )
            {//выбран более насыщеный цвет
                // Saturation above brightness puts the slider in the lower half at brightness ×
                // 47; for example S 1, V 0.6 gives 28.
                HueTrackBar.Value = (int) ( brightness*( maximumHalfTrackerValue - SelectorSize ) );
            }
            else
            {//выбран более светлый или менее насыщеный
                // Otherwise the slider goes to 100 − S × 50, truncated toward zero, which always
                // lies between 50 and 100; for example S 0.4 gives −(20 − 100) = 80.
                HueTrackBar.Value = -1 * (int) ( saturation * maximumHalfTrackerValue - HueTrackBar.Maximum );
            } //if
            // TrackBar raises ValueChanged only when the value actually changes, so the handler is
            // called directly to recompute in every case.
            GetInternalHueTrackBar_ValueChanged( this, new EventArgs() );
            // Overwrites the slider-derived base with the exact colour passed in, so the rounding
            // of the slider position does not alter the picked colour.
            AlphaBaseColor = color;
        } //SetColorHueTrackerValue
        
        /// <summary>
        /// Установка значения ползунка прозрачности под указанный цвет.
        /// </summary>
        /// <param name="color"></param>
        private void SetColorAlphaTrackerValue( Color color )
        {
            // For an empty colour only HueTrackBar is set to 0; the alpha slider and result are
            // left as they are.
            if( color.IsEmpty )
            {
                HueTrackBar.Value = 0;
                return;
            } //if
            // Alpha 0..255 matches the slider's designer range, so it can be assigned directly.
            // The slider's ValueChanged handler and the call below both rebuild the result.
            PalleteAlphaTracker.Value = color.A;
            GetCorrectColor( false );
        } //SetColorAlphaTrackerValue
        
        protected override void OnResize( EventArgs e )
        {
            base.OnResize( e );
            //панели градиента под подписями, ползунки рядом с ними
            ResultColorPanel.Top = ColorPanel.Top = HueTrackerDescriptionLabel.Bottom + 2;
            // Sliders start 10 px above the strips and are 21 px taller, so their thumb travel
            // lines up with the strip height.
            PalleteAlphaTracker.Top = HueTrackBar.Top = ColorPanel.Top - AlphaPanelHeight;
            // Container here is the bottom-docked panel field from the designer. Strips fill down
            // to 2 px above it, with at least 1 px; with designer sizes the label bottom is 19, so
            // top 21 and height 378 − 21 − 2 = 355.
            ResultColorPanel.Height = ColorPanel.Height =
                ( Container.Top - ColorPanel.Top - 2 > 0 ) ? Container.Top - ColorPanel.Top - 2 : 1;
            PalleteAlphaTracker.Height = HueTrackBar.Height = ColorPanel.Height + AlphaTrackerBigHeight;
            //поля ввода по центру нижней панели
            int left = ( Container.Width - ResultColorPanelContainer.Width - ColourContainer.Width ) / 2;
            // Centres the field group in the space left of the preview container; with designer
            // widths (592 − 109 − 310) / 2 = 86, never less than 1.
            left = ( left > 0 ) ? left : 1;
            ColourContainer.Left = left;
        } //OnResize
        
        protected override void OnSizeChanged( EventArgs e )
        {
            base.OnSizeChanged( e );
            // Refreshes the result and repaints the strips after a size change.
            GetCorrectColor( false );
        } //OnSizeChanged
        
        /// <summary>
        /// Расчёт итогового цвета с учётом ползунка прозрачности.
        /// </summary>
        private void GetInternalResultColor()
        {
            // Combines AlphaBaseColor's RGB with the alpha slider value; for example base (255,
            // 128, 0) with the slider at 128 gives ARGB (128, 255, 128, 0). An empty base leaves
            // ResultColor unchanged.
            int alpha , red , green , blue;
            if( !AlphaBaseColor.IsEmpty )
            {
                alpha = PalleteAlphaTracker.Value;
                red = AlphaBaseColor.R;
                green = AlphaBaseColor.G;
                blue = AlphaBaseColor.B;
                ResultColor = Color.FromArgb( alpha , red , green , blue );
            } //if
        } //GetInternalResultColor
        
        /// <summary>
        /// Пересчёт итогового цвета, заполнение полей ввода и перерисовка панелей.
        /// </summary>
        /// <param name="resetTracker">Вернуть ползунки в начальное положение.</param>
        private void GetCorrectColor( bool resetTracker )
        {
            // Central refresh used by the wheel, slider, resize and alpha paths: it recomputes the
            // result, fills every field unless a user edit is in progress, and invalidates the
            // three colour panels.
            GetInternalResultColor();
            double hue , saturation , brightness;
            double wheelHue, wheelSaturation, wheelBrightness;
            //цвет не должен быть пустым
            if( Color.IsEmpty )
            {
                // An empty result is replaced by white, so the fields and previews always have a
                // concrete colour.
                ResultColor = Color.White;
            } //if
            //поля не заполняются, пока идёт их обработка
            if( fieldLockEdit == false )
            {
                try
                {
                    // Raising the flag makes the TextChanged events from the writes below return
                    // at once instead of feeding back into Color.
                    fieldLockEdit = true;
                    ArgbGreenTextBox.Text = Color.R.ToString();
                    ArgbBlueTextBox.Text = Color.G.ToString();
                    ArgbAlphaTextBox.Text = Color.B.ToString();
                    ArgbRedTextBox.Text = Color.A.ToString();
                    // FromArgb yields an unnamed colour, so ToHtml gives the seven-character
                    // #RRGGBB form the HTML parser accepts, even when the result is a named colour
                    // such as Color.White; alpha is not part of that string.
                    HtmlTextBox.Text = ColorTranslator.ToHtml(
                      Color.FromArgb(
                      (int)Color.A , (int)Color.R , (int)Color.G , (int)Color.B ) );
                    
                    //HSV-параметры итогового цвета
                    ColorSpaceConverter.ColorToHsv( Color , out hue , out  saturation , out brightness );
                    
                    //HSV-параметры цвета колеса
                    ColorSpaceConverter.ColorToHsv( VisualPanel.CurrColor, out wheelHue , out  wheelSaturation , out wheelBrightness );
                    
                    // The hue box shows the wheel colour's hue, while saturation and brightness
                    // come from the result colour.
                    HslHueTextBox.Text = string.Format( "{0}" , wheelHue );
                    HslLightTextBox.Text = string.Format( "{0}" , saturation );
                    HslSaturateTextBox.Text = string.Format( "{0}" , brightness );
                }
                finally
                {
                    fieldLockEdit = false;
                } //try
            } //if
            //перерисовка панелей
            ColorPanel.Invalidate();
            // Invalidation only schedules repaints; the Paint handlers read the values set above
            // when they run.
            ResultColorPanel.Invalidate();
            FilterColorPanel.Invalidate();
            if( resetTracker )
            {
                // When requested, the brightness slider goes to its midpoint (50) and the alpha
                // slider to fully opaque (255).
                HueTrackBar.Value = HueTrackBar.Maximum / 2;
                PalleteAlphaTracker.Value = PalleteAlphaTracker.Maximum;
            } //if
        } //GetCorrectColor
        
        ///<summary>
        /// Сторона, к которой прижата панель прозрачности.
        ///</summary>
        public HorizontalAlignment GetAlignmentSide()
        {
            // Any dock other than Left reports Right.
            if( DoubleColorPanel.Dock == DockStyle.Right )
            {
                return HorizontalAlignment.Right;
            } //if
            if( DoubleColorPanel.Dock == DockStyle.Left )
            {
                return HorizontalAlignment.Left;
            } //if
            return HorizontalAlignment.Right;
        } //GetAlignmentSide
        
        ///<summary>
        /// Прижать панели ползунков к указанной стороне.
        ///</summary>
        public void SetAlignmentSide( HorizontalAlignment value )
        {
            //по центру панели не располагаются
            if( value == HorizontalAlignment.Center ) return;
            
            // Both slider panels are docked to the same side; Center is rejected above.
            if( value == HorizontalAlignment.Left )
            {
                DoubleColorPanel.Dock = DockStyle.Left;
                ControlColorPanel.Dock = DockStyle.Left;
                return;
            } //if
            
            if( value == HorizontalAlignment.Right )
            {
                DoubleColorPanel.Dock = DockStyle.Right;
                ControlColorPanel.Dock = DockStyle.Right;
            } //if
        } //SetAlignmentSide
        
        ///<summary>
        /// Передача события прокрутки колесика мыши.
        ///</summary>
        private void SetColorPanelMouseWheel( object sender, MouseEventArgs e )
        {
            // Re-raises the child's mouse event on this control with the same arguments, so
            // coordinates stay relative to the child panel that received it. The forwarders below
            // work the same way.
            this.OnMouseWheel( e );
        } //SetColorPanelMouseWheel
        
        ///<summary>
        /// Передача события отпускания кнопки мыши.
        ///</summary>
        private void SetColorPanelMouseUp( object sender , MouseEventArgs e )
        {
            this.OnMouseUp( e );
        } //SetColorPanelMouseUp
        
        ///<summary>
        /// Передача события движения мыши.
        ///</summary>
        private void SetColorPanelMouseMove( object sender , MouseEventArgs e )
        {
            this.OnMouseMove( e );
        } //SetColorPanelMouseMove
        
        ///<summary>
        /// Передача события долгого нахождения мыши.
        ///</summary>
        private void SetColorPanelMouseHover( object sender , EventArgs e )
        {
            this.OnMouseHover( e );
        } //SetColorPanelMouseHover
        
        ///<summary>
        /// Передача события нажатия кнопки мыши.
        ///</summary>
        private void SetColorPanelMouseDown( object sender , MouseEventArgs e )
        {
            this.OnMouseDown( e );
        } //SetColorPanelMouseDown
        
        ///<summary>
        /// Передача события двойного клика мышью.
        ///</summary>
        private void SetColorPanelMouseDoubleClick( object sender , MouseEventArgs e )
        {
            this.OnMouseDoubleClick( e );
        } //SetColorPanelMouseDoubleClick
        
        ///<summary>
        /// Передача события клика мышью.
        ///</summary>
        private void SetColorPanelMouseClick( object sender , MouseEventArgs e )
        {
            this.OnMouseClick( e );
        } //SetColorPanelMouseClick

        //прорисовка нижней панели
        private void SetAlphaColorPanelPaint( object sender , PaintEventArgs e )
        {
        } //SetAlphaColorPanelPaint
        
        ///<summary>
        /// Очистка памяти.
        ///</summary>
        protected override void Dispose( bool disposing )
        {
            //отменить события прорисовки
            ColorPanel.Paint -= new PaintEventHandler(DrawColorPanel);
            // Removing a newly built delegate works because delegates compare equal by target and
            // method, so it matches the handler added in InitializeComponent.
            ResultColorPanel.Paint -= new PaintEventHandler(DrawAlphaColorPanel);
            FilterColorPanel.Paint -= DrawResultColorPanel;

            //отменить события мыши колеса выбора цвета
            VisualPanel.MouseClick -= SetColorPanelMouseClick;
            VisualPanel.MouseDoubleClick -= SetColorPanelMouseDoubleClick;
            VisualPanel.MouseDown -= SetColorPanelMouseDown;
            VisualPanel.MouseHover -= SetColorPanelMouseHover;
            VisualPanel.MouseMove -= SetColorPanelMouseMove;
            VisualPanel.MouseUp -= SetColorPanelMouseUp;
            VisualPanel.MouseWheel -= SetColorPanelMouseWheel;

            //отменить события мыши панели яркости
            ControlColorPanel.MouseClick -= SetColorPanelMouseClick;
            ControlColorPanel.MouseDoubleClick -= SetColorPanelMouseDoubleClick;
            ControlColorPanel.MouseDown -= SetColorPanelMouseDown;
            ControlColorPanel.MouseHover -= SetColorPanelMouseHover;
            ControlColorPanel.MouseMove -= SetColorPanelMouseMove;
            ControlColorPanel.MouseUp -= SetColorPanelMouseUp;
            ControlColorPanel.MouseWheel -= SetColorPanelMouseWheel;

            //отменить события мыши панели прозрачности
            DoubleColorPanel.MouseClick -= SetColorPanelMouseClick;
            DoubleColorPanel.MouseDoubleClick -= SetColorPanelMouseDoubleClick;
            DoubleColorPanel.MouseDown -= SetColorPanelMouseDown;
            DoubleColorPanel.MouseHover -= SetColorPanelMouseHover;
            DoubleColorPanel.MouseMove -= SetColorPanelMouseMove;
            DoubleColorPanel.MouseUp -= SetColorPanelMouseUp;
            DoubleColorPanel.MouseWheel -= SetColorPanelMouseWheel;
            
            //отменить отслеживание изменения цвета колеса
            VisualPanel.ColorChanged -= new ColorWheel2.WheelColorChangedHandler( SetAlphaColorPanelColorChanged );
            
            //отменить отслеживание полей ввода
            ArgbRedTextBox.TextChanged -= UserColorTextEditedChanged;
            ArgbAlphaTextBox.TextChanged -= UserColorTextEditedChanged;
            ArgbGreenTextBox.TextChanged -= UserColorTextEditedChanged;
            ArgbBlueTextBox.TextChanged -= UserColorTextEditedChanged;
            HtmlTextBox.TextChanged -= UserColorTextEditedChanged;
            
            //проверка требований очистки памяти
            if( disposing && ( components != null ) )
            {
                // Standard designer cleanup: owned components are disposed only on an explicit
                // Dispose, not from a finalizer.
                components.Dispose();
            } //if

            // The base call comes last, after the handlers are detached, and disposes the child
            // controls.
            base.Dispose( disposing );
        } //Dispose
        
    } //!ColorPickerControl : UserControl
} //!ColorWheelPicker
