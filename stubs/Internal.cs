// Stand-in for the Small Basic library's start and end of a program: a console program needs neither.
namespace Microsoft.SmallBasic.Library.Internal;

public static class SmallBasicApplication
{
    public static void BeginProgram() { }

    public static void EndProgram() { }
}
