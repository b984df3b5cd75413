// Runs the example as the program starts itself, then checks each job on what it printed.
using Xunit;

public class GameTests
{
    readonly string output;

    public GameTests()
    {
        var writer = new StringWriter();
        Console.SetOut(writer);
        typeof(Menu).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        output = writer.ToString();
    }

    [Fact] public void StartLoadsDoka() => Assert.Contains("Floor at", output);
    [Fact] public void PlayerWalksToTheFloorClicked() => Assert.Contains("Player at <0, 0, 1>", output);
    [Fact] public void CollisionKnocksOnce() => Assert.Single(output.Split('\n'), line => line == "Playing knock");

    [Fact]
    public void TreeGivesWoodPieceAndBerry()
    {
        Assert.Contains("WoodPiece at <1.2, 10, 1>", output);
        Assert.Contains("Berry at <1.2, 10, 1>", output);
    }
}
