/*
 * Runs the program with its output captured and no input, then checks the printed text and the
 * segments the turtle drew.
 */
using System;
using System.IO;
using Microsoft.SmallBasic.Library;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class ProgramTests
{
    [TestMethod]
    public void CountsWhileTheTurtleDraws()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // With empty input, PauseIfVisible's ReadLine returns at once instead of waiting.
        Console.SetIn(TextReader.Null);
        _SmallBasicProgram._Main();
        var lines = output.ToString().Split(Environment.NewLine);
        Assert.AreEqual("dit is de waarde van I1", lines[0]);
        Assert.AreEqual("dit is de waarde van I1000", lines[999]);
        Assert.AreEqual(1000, Turtle.Lines.Count);
        // Segment 36 starting where segment 0 did shows the turtle came back to its start before
        // drawing segment 36.
        Assert.AreEqual(Turtle.Lines[0].X1, Turtle.Lines[36].X1, 1e-9);
        Assert.AreEqual(Turtle.Lines[0].Y1, Turtle.Lines[36].Y1, 1e-9);
    }
}
