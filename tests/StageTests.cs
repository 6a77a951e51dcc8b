using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StageTests
{
	[Fact]
	public void ScoreLabelShowsTheStartScoreOfTheStageInPlay()
	{
		Game.isStagePlay_st03 = 1;
		Engine.SceneBuilder = name =>
		{
			GameObject label = new GameObject("Label(Score)");
			label.AddComponent<UILabel>();
			Engine.Spawn(label);
			GameObject score = new GameObject("Score");
			score.AddComponent<Score>();
			Engine.Spawn(score);
		};
		Engine.Load("stage");
		Engine.Frame();
		Assert.Equal(Game.isStageInitScore_st03.ToString(), GameObject.Find("Label(Score)").GetComponent<UILabel>().text);
	}
}
