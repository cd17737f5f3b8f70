/*
 * Converts a value to a string with Write and back to a requested Type with Read.
 */
using System;

namespace Obvobex.Altrix.Model
{
    public interface IAxValueConverter
    {
		string Write(object value);
        object Read(Type type, object value);
    }
}
