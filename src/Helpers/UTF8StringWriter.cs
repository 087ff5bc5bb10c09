/*
 * Reports UTF-8, so XML written through it declares utf-8 instead of StringWriter's default
 * UTF-16.
 */
using System.Text;
using System.IO;


namespace Eldetec.ExcelToXML
{
    public class UTF8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
