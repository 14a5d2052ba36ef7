/*
 * Runs the example program's entry point in-process with script type names as its arguments, feeds
 * it generated input lines, and checks the captured console output. Each case gives
 * space-separated script names, an input spec and expected output fragments separated by "|".
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
    [Theory]
    [InlineData("MouseLookAxisX", "Mouse Y=-30*2;Mouse Y=100;", "False, lock: Locked\nposition (0.00, 1.00, 0.00) rotation (60.0, 0.0, 0.0)|(90.0, 0.0, 0.0)\nposition (0.00, 1.00, 0.00) rotation (270.0, 0.0, 0.0)\nposition (0.00, 1.00, 0.00) rotation (270.0, 0.0, 0.0)")]
    [InlineData("MouseLookAxisY MouseLookAxisX", "Mouse X=15;Mouse Y=-50;Mouse Y=30", "(90.0, 30.0, 0.0)\nposition (0.00, 1.00, 0.00) rotation (30.0, 30.0, 0.0)")]
    [InlineData("MouseLookAxisY", "Mouse X=100*2", "False, lock: Locked\nposition (0.00, 1.00, 0.00) rotation (0.0, 200.0, 0.0)\nposition (0.00, 1.00, 0.00) rotation (0.0, 40.0, 0.0)")]
    [InlineData("Movement", "UpArrow*60;RightArrow*60;A*60;W, S, LeftArrow, RightArrow", "(-1.72, 1.00, 5.46) rotation (0.0, 55.0, 0.0)\nposition (-1.72, 1.00, 5.46) rotation (0.0, 55.0, 0.0)")]
    [InlineData("Movement MouseLookAxisX ResetPosition", "Mouse Y=-30;W*30", "(0.00, 0.00, 0.57) rotation (60.0, 0.0, 0.0)\nposition (0.00, 1.00, 0.00)|(0.00, 0.74, 0.15)")]
    [InlineData("Movement MouseLookAxisX ResetPosition", "Mouse Y=NaN;W", "rotation (NaN, NaN, NaN)\nposition (0.00, 1.00, 0.00)")]
    [InlineData("Movement MouseLookAxisX NeverEnding", "Mouse Y=-30;W*90", "(0.00, -2.46, 2.00) rotation (60.0, 0.0, 0.0)\nposition (0.00, 5.49, 2.02)")]
    public void ScriptsRunOnTheHost(string scripts, string input, string expected)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Parts split on ';' become input lines; a "line*count" part repeats its line count times.
        // For example, "Mouse Y=-30*2;Mouse Y=100;" gives two "Mouse Y=-30" lines, one "Mouse
        // Y=100" line, and an empty line from the trailing ';'.
        Console.SetIn(new StringReader(string.Concat(input.Split(';').SelectMany(part => part.Split('*') is [var line, var count] ? Enumerable.Repeat(line, int.Parse(count)) : new[] { part }).Select(line => line + "\n"))));
        // Cursor state is static and outlives each run, and the expected output shows the scripts
        // changing it, so it is reset before every case.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The entry point of the assembly holding Movement is the top-level program, called with
        // the names as its args.
        typeof(Movement).Assembly.EntryPoint.Invoke(null, new object[] { scripts.Split(' ') });
        // Fragments are only required to appear somewhere in the output, in any order.
        foreach (var part in expected.Split('|'))
            Assert.Contains(part, output.ToString());
    }
}
