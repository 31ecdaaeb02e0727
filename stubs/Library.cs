// Stand-in for the Small Basic library: what the program calls, on the console and real files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.SmallBasic.Library;

public struct Primitive
{
    private string text;

    private bool IsNumber(out decimal number) => decimal.TryParse(this, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

    private decimal Number => IsNumber(out decimal number) ? number : 0;

    public static implicit operator Primitive(string text) => new Primitive { text = text };
    public static implicit operator Primitive(decimal number) => number.ToString(CultureInfo.InvariantCulture);
    public static implicit operator Primitive(bool truth) => truth ? "True" : "False";
    public static implicit operator string(Primitive value) => value.text ?? "";

    public static Primitive operator +(Primitive left, Primitive right) => left.IsNumber(out decimal leftNumber) && right.IsNumber(out decimal rightNumber) ? leftNumber + rightNumber : (string)left + (string)right;
    public static Primitive operator -(Primitive left, Primitive right) => left.Number - right.Number;
    public static Primitive operator *(Primitive left, Primitive right) => left.Number * right.Number;
    public static Primitive operator >(Primitive left, Primitive right) => left.Number > right.Number;
    public static Primitive operator <(Primitive left, Primitive right) => left.Number < right.Number;

    public static Primitive op_And(Primitive left, Primitive right) => ConvertToBoolean(left) && ConvertToBoolean(right);

    public static bool ConvertToBoolean(Primitive value) => value == "True";
}

public static class File
{
    private static List<string> Lines(string filePath) => new List<string>(System.IO.File.Exists(filePath) ? System.IO.File.ReadAllLines(filePath) : []);

    public static Primitive ReadLine(Primitive filePath, Primitive lineNumber) => Lines(filePath).ElementAtOrDefault(int.Parse(lineNumber) - 1) ?? "";

    public static void WriteLine(Primitive filePath, Primitive lineNumber, Primitive contents)
    {
        List<string> lines = Lines(filePath);
        int index = int.Parse(lineNumber) - 1;
        while (lines.Count <= index)
            lines.Add("");
        lines[index] = contents;
        System.IO.File.WriteAllLines(filePath, lines);
    }
}

public static class TextWindow
{
    public static void WriteLine(Primitive data) => Console.WriteLine((string)data);

    /// <summary>
    /// This stub always prints the prompt and waits for input, unlike Small Basic, which waits only
    /// when the text window is already open.
    /// </summary>
    public static void PauseIfVisible()
    {
        Console.WriteLine("Press any key to continue...");
        if (Console.IsInputRedirected)
            Console.In.Read();
        else
            Console.ReadKey(true);
    }
}

public static class Program
{
    public static void Delay(Primitive milliseconds) => System.Threading.Thread.Sleep(int.Parse(milliseconds));
}
