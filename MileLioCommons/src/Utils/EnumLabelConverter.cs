using System;
using System.Globalization;
using System.Reflection;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Conversor entre un valor de enumerado y su texto para el usuario. Cada subclase declara dos
    /// arreglos paralelos: el estático público Values (las opciones) y Labels (sus textos, de los
    /// recursos Properties.Enums); el texto de Values[i] es Labels[i]. Convert/ConvertBack tienen la
    /// forma de IValueConverter; no lo implementa para poder usarse en la lógica de negocio sin WPF
    /// (una subclase para XAML lo declara, como AccionesDiferenciasRemitoLabelConverter).
    /// </summary>
    public abstract class EnumLabelConverter
    {
        public abstract string[] Labels { get; }

        /// <summary>
        /// Las opciones de la subclase (su campo estático Values).
        /// </summary>
        public Array Values
        {
            get
            {
                FieldInfo valuesField = GetType().GetField("Values", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                return valuesField == null ? new object[0] : (Array)valuesField.GetValue(null);
            }
        }

        protected virtual bool Matches(object option, object value)
        {
            return object.Equals(option, value);
        }

        protected virtual object ToValue(object option)
        {
            return option;
        }

        /// <summary>
        /// Opción -> texto. Un valor que no está entre las opciones se muestra con su nombre; un texto pasa tal cual.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            Array values = Values;
            string[] labels = Labels;
            for (int i = 0; i < values.Length; i++)
            {
                if (Matches(values.GetValue(i), value))
                    return i < labels.Length ? labels[i] : value.ToString();
            }

            return value.ToString();
        }

        /// <summary>
        /// Texto -> opción; null si el texto no es de ninguna opción.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            int idx = Array.IndexOf(Labels, value.ToString());
            Array values = Values;
            if (idx >= 0 && idx < values.Length)
                return ToValue(values.GetValue(idx));

            return null;
        }
    }

    /// <summary>
    /// Igual que EnumLabelConverter, para propiedades que guardan la opción como texto (su nombre):
    /// convierte el nombre a su texto para el usuario y el texto de vuelta al nombre.
    /// </summary>
    public abstract class EnumLabelConverterToString : EnumLabelConverter
    {
        protected override bool Matches(object option, object value)
        {
            return option.ToString() == value.ToString();
        }

        protected override object ToValue(object option)
        {
            return option.ToString();
        }
    }
}
