/*
 * A XAML markup extension that supplies the names of an enum's members as a string array, for
 * example as an ItemsSource. The Type setter accepts only enum types and throws ArgumentException
 * otherwise, and ProvideValue needs Type to be set first.
 */
using System;
using System.Windows.Markup;

namespace Cylerel.Controls
{
    /// <summary>
    /// Enum을 이용해서 이름 리스트를 생성하는 확장 기능입니다.
    /// </summary>
    public class GetNamesOfEnumExtension : MarkupExtension
    {
        private Type type;
        
        [ConstructorArgument("type")]
        public Type Type
        {
            get { return type; }
            set
            {
                if (!value.IsEnum)
                {
                    throw new ArgumentException("Enum Type만을 허용합니다.");
                }
                type = value;
            }
        }

        public GetNamesOfEnumExtension()
        {
        }

        public GetNamesOfEnumExtension(Type type)
        {
            Type = type;
        }
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return Enum.GetNames(Type);
        }
    }
}
