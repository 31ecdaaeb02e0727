using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
    private static Primitive player_score;
    private static Primitive computer_score;
    private static Primitive difficulty_bonus;
    private static Primitive written;
    private static Primitive high_score_file;
    private static Primitive score;
    private static Primitive line;
    internal static void _Main()
    {
        SmallBasicApplication.BeginProgram();

        player_score = 10;
        computer_score = 5;
        difficulty_bonus = 10;
        written = "False";
        high_score_file = "P:\\High Scores.docx";
        File.WriteLine(high_score_file, 5, "2. Computer .... 10");
        File.WriteLine(high_score_file, 4, "2. Computer .... 100");
        File.WriteLine(high_score_file, 3, "2. Computer .... 250");
        File.WriteLine(high_score_file, 2, "2. Computer .... 750");
        File.WriteLine(high_score_file, 1, "1. Computer .... 1000");
        File.WriteLine(high_score_file, 6, 10);
        File.WriteLine(high_score_file, 7, 25);
        File.WriteLine(high_score_file, 8, 40);
        File.WriteLine(high_score_file, 9, 55);
        File.WriteLine(high_score_file, 10, 100);
        // With the preset values this gives (10 - 5) * 10 = 50.
        score = (player_score - computer_score) * difficulty_bonus;
        while (Primitive.ConvertToBoolean(written == "False")) {
            line += 1;
            // The line < 11 check keeps a write from landing past the ten prepared lines.
            if (Primitive.ConvertToBoolean(Primitive.op_And(score > File.ReadLine(high_score_file, line), line < 11))) {
                File.WriteLine(high_score_file, line, score);
                written = "True";
            } else if (Primitive.ConvertToBoolean(line > 10)) {
                written = "True";
            }
            TextWindow.WriteLine(line);
            Program.Delay(100);
        }
        // Reports where the scan stopped, so 11 means no line was replaced.
        TextWindow.WriteLine("You placed " + line + " on the leaderboard");
        TextWindow.PauseIfVisible();

        SmallBasicApplication.EndProgram();
    }
}
