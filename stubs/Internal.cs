// Stand-in: the console needs no setup and no wait.
namespace Microsoft.SmallBasic.Library.Internal;

public static class SmallBasicApplication
{
    public static void BeginProgram() { }
    public static void EndProgram() { }
}
