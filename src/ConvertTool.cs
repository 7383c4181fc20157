/*
 * Splits text on the separator and converts each piece to T with the invariant culture, so "1.5,2"
 * read as double gives 1.5 and 2.
 */
using System;
using System.Globalization;

public static class ConvertTool
{
    public static T[] StringToAnyTypeArray<T>(string data, char separator)
    {
        return Array.ConvertAll(data.Split(separator), s => (T)Convert.ChangeType(s, typeof(T), CultureInfo.InvariantCulture));
    }
}
