/*
 * A single name/value pair, built directly, from a form element, or by parsing a "name=value"
 * string, and turned back into "name=" followed by the URI-escaped value.
 */
using System;
using AutoMagicTest.Forms;

namespace AutoMagicTest.Core
{
    public class Parameter
    {
        public String Name { get; set; }
        public String Value { get; set; }

        public Parameter()
        {
            Name = Value = String.Empty;
        }

        public static Parameter Create(String name, String value)
        {
            return new Parameter
            {
                Name = name,
                Value = value
            };
        }

        public static Parameter Create(IFormElement formElement)
        {
            return Create(formElement.Name, formElement.Value);
        }

        public static Parameter Create(String property)
        {
            var result = new Parameter();
            // Splits at the first '=' only: "a=b=c" gives Name "a" and Value "b=c", while "flag"
            // gives Name "flag" and keeps the empty Value.
            var prop = property.Split(new []{'='}, 2);
            if (prop.Length == 2)
                result.Value = prop[1];

            result.Name = prop[0];

            return result;
        }

        public override string ToString()
        {
            // Only Value is escaped, so Name "q" with Value "a b" yields "q=a%20b".
            return Name + "=" + Uri.EscapeDataString(Value);
        }
    }
}
