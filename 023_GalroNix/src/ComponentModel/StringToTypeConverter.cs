/*
 * Lets a property set through the type-descriptor system accept a type name as a string and turn
 * it into a Type, while other source types go to the expandable-object base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace GalroNix.ComponentModel {

    public class StringToTypeConverter : ExpandableObjectConverter {

        public StringToTypeConverter( ) {

        }


        public override bool CanConvertFrom( ITypeDescriptorContext context, Type sourceType ) {

            if  ( sourceType == typeof( string )) {

                return true;
            }

            return base.CanConvertFrom( context , sourceType );

        }


        public override object ConvertFrom( ITypeDescriptorContext context , CultureInfo culture , object value ) {

            try {

                // Type.GetType returns null for a name it cannot resolve, so the result can be
                // null instead of an exception.
                return Type.GetType( value as string );
            }
            catch ( FormatException ) {

                return base.ConvertFrom( context , culture , value );
            }
        }
    }
}
