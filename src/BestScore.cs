/*
 * Keeps a score value, a current Level reference and a list of seventy Level objects built from
 * literal data. Unity calls Start when the component is first enabled, and Start has initLevels
 * append the levels in order. Until then getLevels returns an empty list, and every later call of
 * Start appends seventy more entries. Other scripts read the list through getLevels, store a
 * choice with setCurrentLevel and read it back with getCurrentLevel. currentLevel stays null until
 * the first setCurrentLevel call. saveTempBestScore writes meilleurScore without reading the value
 * already there.
 */
using Assets.Assets.Scripts;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// As a MonoBehaviour it must be attached to a GameObject to run. Other scripts need a reference to
/// this component to reach the list, the current level or the score.
/// </summary>
public class BestScore : MonoBehaviour
{
	/// <summary>
	/// Public, so Unity serializes it and shows it in the Inspector. It starts at 0 or at the
	/// serialized value, and only saveTempBestScore or direct assignment from other code changes
	/// it.
	/// </summary>
	public int meilleurScore;

	/// <summary>
	/// Null until setCurrentLevel runs. Nothing here checks that the stored Level is one of the
	/// objects in levels, so any Level can be stored.
	/// </summary>
	private Level currentLevel;

	/// <summary>
	/// The field initializer creates the list before Start runs, so getLevels never returns null
	/// but can return an empty list. After one Start, index i holds the level whose first argument
	/// is i + 1. For example, index 0 holds level 1 and index 69 holds level 70.
	/// </summary>
	private List<Level> levels = new List<Level>();

	// Use this for initialization
	public void Start()
	{
		// initLevels only appends and never clears. If Start were called a second time by hand,
		// the list would hold 140 entries, and index 70 would hold a second level 1.
		initLevels();
	}

	/// <summary>
	/// The argument replaces the stored value outright. A call with 120 followed by a call with 80
	/// leaves 80, because the earlier value is never compared.
	/// </summary>
	public void saveTempBestScore(int score)
	{
		// Any int is accepted, including zero and negative values.
		this.meilleurScore = score;
	}

	/// <summary>
	/// Replaces any earlier choice. Passing null returns the component to its state before the
	/// first call.
	/// </summary>
	public void setCurrentLevel(Level level)
	{
		// The list is not searched, so the stored Level need not be in levels.
		this.currentLevel = level;
	}

	/// <summary>
	/// Reads back whatever setCurrentLevel last stored.
	/// </summary>
	public Level getCurrentLevel()
	{
		// Null if setCurrentLevel has not been called on this component yet.
		return currentLevel;
	}

	/// <summary>
	/// Callers get the list itself, not a new list. If a caller adds, removes or reorders entries,
	/// every later caller sees the change, and index i may then no longer hold level i + 1.
	/// </summary>
	public List<Level> getLevels()
	{
		// Before Start has run, this returns the empty list made by the field initializer.
		return levels;
	}

	/// <summary>
	/// Each Add passes a level number, two int pairs, a list of int rows and a Direction array. The
	/// calls come in four argument shapes, and C# picks the Level constructor overload from the
	/// argument types. Levels 1–20 and 61–70 end at the Direction array. Levels 21–30 and 41–50 add
	/// one list of int pairs. Levels 31–40 add true and then a pair list. Levels 51–60 add two pair
	/// lists and one more pair. In every call here the first pair holds two equal values, 4 to 7.
	/// Each value in the trailing pair lists is at least 0 and below that leading value.
	/// </summary>
	void initLevels() {
		// Level number 1 puts this level at index 0. Most rows have four values, and a few have a
		// fifth value, which is 1 wherever it appears. Here only the last row, { 1, 1, 3, 2, 1 },
		// has five values. The four Direction values are written out one by one.
		levels.Add(new Level(1, new int[] { 4, 4 }, new int[] { 1, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 1, 1 },
			new int[] { 1, 2, 2, 2 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 1, 1, 3, 2, 1 } },
			new Direction[]{Direction.right,Direction.up,Direction.right,Direction.left}
			));

		// The first five rows and both leading pairs are the same as level 1. This level adds the
		// row { 1, 2, 3, 1 }, and the fourth value of its five-value row is 3 instead of 2. It
		// lists six directions. Each literal builds new arrays, so editing level 1's data does not
		// change this level.
		levels.Add(new Level(2, new int[] { 4, 4 }, new int[] { 1, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 1, 1 },
			new int[] { 1, 2, 2, 2 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 1, 2, 3 ,1 },
			new int[] { 1, 1, 3, 3, 1 } },
			new Direction[]{Direction.down, Direction.right,Direction.up,Direction.up, Direction.right, Direction.right}
		));

		// Eight rows and ten listed directions. Its second pair, { 2, 1 }, differs from the { 1, 0
		// } of levels 1 and 2. The five-value row is fifth here, not last.
		levels.Add(new Level(3, new int[] { 4, 4 }, new int[] { 2, 1 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 3, 2, 1 },
			new int[] { 1, 2, 2, 2 },
			new int[] { 1, 1, 1, 2 },
			new int[] { 1, 1, 1, 1 } },
			new Direction[]{Direction.down,Direction.right,Direction.up,Direction.left,Direction.left,Direction.down,Direction.right,Direction.up,Direction.left,Direction.right}
		));

		// Here the five-value row comes first, so its position changes from level to level. Only
		// two directions are listed, the fewest of any written-out list.
		levels.Add(new Level(4, new int[] { 4, 4 }, new int[] { 2, 1 },
			new int[][] {
			new int[]{ 1, 1, 1, 0, 1 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 3, 2 },
			new int[] { 1, 1, 2, 2 },
			new int[] { 1, 1, 1, 2 },
			new int[] { 2, 1, 0, 1 } },
			new Direction[]{Direction.up,Direction.left}
		));

		// Ten rows and three directions. The five-value row is fourth.
		levels.Add(new Level(5, new int[] { 4, 4 }, new int[] { 2, 2 },
			new int[][] {
			new int[] { 1, 2, 0, 0 },
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 1, 0, 2 },
			new int[] { 1, 1, 1, 0, 1 },
			new int[] { 1, 2, 1, 2 },
			new int[] { 1, 1, 1, 1 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 1, 2, 3 },
			new int[] { 1, 1, 3, 2 },
			new int[] { 1, 1, 3, 3 } },
			new Direction[]{Direction.left,Direction.up,Direction.right}
		));

		// The rows are the same as level 5's, except that the fifth value moves from the fourth
		// row to the third. The second pair is { 2, 0 }. The eight directions are down, right, up,
		// left, written twice.
		levels.Add(new Level(6, new int[] { 4, 4 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 2, 0, 0 },
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 1, 0, 2, 1 },
			new int[] { 1, 1, 1, 0 },
			new int[] { 1, 2, 1, 2 },
			new int[] { 1, 1, 1, 1 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 1, 2, 3 },
			new int[] { 1, 1, 3, 2 },
			new int[] { 1, 1, 3, 3 } },
			new Direction[]{Direction.down, Direction.right, Direction.up, Direction.left,Direction.down, Direction.right, Direction.up, Direction.left}
		));


		// The first level whose leading pair is { 5, 5 }. Its row { 1, 3, 4, 2 } is also the first
		// row to contain the value 4.
		levels.Add(new Level(7, new int[] { 5, 5 }, new int[] { 2, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 2 },
			new int[] { 2, 1, 2, 3 },
			new int[] { 1, 2, 3 ,1 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 1, 3, 4, 2 },
			new int[] { 1, 1, 0, 0, 1 }},
			new Direction[]{Direction.right,Direction.right, Direction.right, Direction.up, Direction.up, Direction.right}
		));

		// Repeats level 7's six rows unchanged and then adds four more, for ten rows. The leading
		// pairs are the same as level 7's, but it lists five directions instead of six.
		levels.Add(new Level(8, new int[] { 5, 5 }, new int[] { 2, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 2 },
			new int[] { 2, 1, 2, 3 },
			new int[] { 1, 2, 3 ,1 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 1, 3, 4, 2 },
			new int[] { 1, 1, 0, 0, 1 },
			new int[] { 2, 1, 1, 4 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 0, 3 },
			new int[] { 1, 1, 4, 0} },
			new Direction[]{ Direction.left, Direction.up, Direction.up, Direction.right, Direction.left}
		));

		// The Direction list wraps over two source lines but is one array of twelve values. Level
		// 32 repeats these twelve in the same order.
		levels.Add(new Level(9, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 2, 1, 2, 2 },
			new int[] { 1, 1, 4, 2 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 1, 1, 4, 3, 1 },
			new int[] { 3, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[]{ Direction.left, Direction.right, Direction.up, Direction.up, Direction.left,
				Direction.left,Direction.down,Direction.left,Direction.down,Direction.left,Direction.right,Direction.left}
		));

		// The first call that passes a sized array instead of listed moves. new Direction[10]
		// holds ten elements, and each one is default(Direction), the enum value 0, so all ten
		// entries are the same. Its length, not its contents, is the only per-level data in this
		// argument.
		levels.Add(new Level(10, new int[] { 5, 5 }, new int[] { 1, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 1, 3, 2, 2 },
			new int[] { 2, 1, 3, 2 },
			new int[] { 1, 1, 3, 1, 1 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 1, 1, 4, 3 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[10]
		));

		// Five of its six rows match level 1. The second row is { 1, 1, 2, 1 } here and { 1, 1, 1,
		// 1 } there. The second pair { 2, 0 } and the four directions also differ.
		levels.Add(new Level(11, new int[] { 4, 4 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 2, 2 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 1, 1, 3, 2, 1 } },
			new Direction[]{Direction.left, Direction.up, Direction.up, Direction.left}
		));

		// Five rows and none with a fifth value. This is the first level with no five-value row.
		levels.Add(new Level(12, new int[] { 4, 4 }, new int[] { 1, 0 },
			new int[][] {
			new int[] { 1, 1, 1, 1 },
			new int[] { 1, 2, 2, 2 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 1, 2, 3, 1 } },
			new Direction[]{Direction.right,Direction.up,Direction.left,Direction.right}
		));

		// Six rows and three directions. The five-value row is third, and the second pair is { 2,
		// 0 }.
		levels.Add(new Level(13, new int[] { 4, 4 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 3, 2, 1 },
			new int[] { 1, 2, 2, 1 },
			new int[] { 1, 1, 1, 2 },
			new int[] { 2, 1, 0, 1 } },
			new Direction[]{Direction.right,Direction.up,Direction.left}
	   ));

		// The five-value row, { 1, 1, 1, 2, 1 }, is fifth of six. The four directions turn up
		// twice: up, left, up, right.
		levels.Add(new Level(14, new int[] { 4, 4 }, new int[] { 1, 0 },
			new int[][] {
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 3, 2 },
			new int[] { 1, 2, 2, 1 },
			new int[] { 1, 1, 1, 2, 1 },
			new int[] { 2, 1, 0, 1 } },
			new Direction[]{Direction.up, Direction.left, Direction.up, Direction.right}
			));

		// The five-value row is second of seven. The directions are right, left, up, right.
		levels.Add(new Level(15, new int[] { 4, 4 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 1, 0, 2, 1 },
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 1, 2 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 1, 2, 3 },
			new int[] { 1, 2, 3, 2 } },
			new Direction[]{Direction.right,Direction.left, Direction.up, Direction.right}
		));

		// Seven rows with the five-value row sixth. Seven directions are listed, and up appears
		// twice in a row.
		levels.Add(new Level(16, new int[] { 4, 4 }, new int[] { 1, 0 },
			new int[][] {
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 1, 0, 2 },
			new int[] { 1, 2, 2, 0 },
			new int[] { 1, 2, 1, 2 },
			new int[] { 1, 1, 1, 1 },
			new int[] { 1, 1, 2, 3, 1 },
			new int[] { 1, 2, 3, 2 } },
			new Direction[]{Direction.left,Direction.right,Direction.down,Direction.left,Direction.up, Direction.up,Direction.right}
			));

		// Ten rows taken from level 8. The third row is { 1, 3, 3, 0 }, and the fifth value moves
		// from the sixth row to the last row. Eight directions are listed.
		levels.Add(new Level(17, new int[] { 5, 5 }, new int[] { 2, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 2 },
			new int[] { 2, 1, 2, 3 },
			new int[] { 1, 3, 3, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 1, 3, 4, 2 },
			new int[] { 1, 1, 0, 0 },
			new int[] { 2, 1, 1, 4 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 0, 3 },
			new int[] { 1, 1, 4, 0, 1 } },
			new Direction[]{Direction.left,Direction.down,Direction.right,Direction.right,Direction.right, Direction.up, Direction.left, Direction.left}
		));

		// The Direction list spans two lines, 10 values and then 13, for 23 in all. Level 41
		// repeats both these rows and this list exactly, but it has a different second pair and
		// adds a pair list.
		levels.Add(new Level(18, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 2, 1, 2, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 1, 1, 2, 2 },
			new int[] { 1, 1, 4, 2 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 1, 1, 4, 3, 1 },
			new int[] { 3, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[]{ Direction.up, Direction.left, Direction.left, Direction.up, Direction.left,Direction.up, Direction.right, Direction.right, Direction.down, Direction.down,
				Direction.left,Direction.left,Direction.right,Direction.right,Direction.up,Direction.up,Direction.right,Direction.left,Direction.right,Direction.up, Direction.left, Direction.up, Direction.right}
		));

		// Level 10's second pair and most of its rows. The fourth row is { 1, 3, 0, 1 }, and the
		// fifth value sits on { 1, 1, 4, 3, 1 }. The sized array holds 21 default values.
		levels.Add(new Level(19, new int[] { 5, 5 }, new int[] { 1, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 3, 0, 1 },
			new int[] { 1, 3, 2, 2 },
			new int[] { 2, 1, 3, 2 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 1, 1, 4, 3, 1 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[21]
		));

		// The second pair is { 3, 0 }, and the first row starts with 3. Otherwise it is close to
		// level 19's rows. The Direction array holds 62 default values.
		levels.Add(new Level(20, new int[] { 5, 5 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 3, 1, 0, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 3, 0, 1 },
			new int[] { 1, 3, 2, 2 },
			new int[] { 2, 1, 3, 2 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 1, 3, 1 },
			new int[] { 1, 1, 4, 3 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[62]
		));

		// The first call of the second shape. The sixth argument is an int[][] holding one pair, {
		// 3, 0 }, and that type sends the call to a different Level constructor than levels 1–20
		// use.
		levels.Add(new Level(21, new int[] { 4, 4 }, new int[] { 1, 2 },
			new int[][] {
			new int[] { 2, 1, 2, 0 },
			new int[] { 1, 1, 0, 0, 1 },
			new int[] { 1, 2, 2, 2 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 3, 2 } },
			new Direction[]{ Direction.left, Direction.left, Direction.up, Direction.right, Direction.right },
			new int[][]{ new int[]{ 3, 0} }
		));

		// Same first row and same five directions as level 21. Its single pair is { 0, 3 }, the
		// values of level 21's pair in reverse order.
		levels.Add(new Level(22, new int[] { 4, 4 }, new int[] { 1, 2 },
			new int[][] {
			new int[] { 2, 1, 2, 0 },
			new int[] { 1, 1, 1, 0, 1 },
			new int[] { 1, 2, 2, 2 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 1, 2, 3, 1 } },
			new Direction[]{ Direction.left, Direction.left, Direction.up, Direction.right, Direction.right },
			new int[][]{ new int[]{ 0, 3} }
		));

		// Six rows with the five-value row fourth. Five directions, and a pair list holding { 1, 2
		// }.
		levels.Add(new Level(23, new int[] { 4, 4 }, new int[] { 1, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 1, 0, 3 },
			new int[] { 1, 1, 3, 3, 1 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 1, 2 } },
			new Direction[]{Direction.right, Direction.down, Direction.left, Direction.left, Direction.right},
			new int[][]{ new int[]{ 1, 2} }
		));

		// Seven rows with the five-value row last. Four directions, and the pair { 3, 2 }.
		levels.Add(new Level(24, new int[] { 4, 4 }, new int[] { 1, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 0, 3 },
			new int[] { 1, 1, 0, 2 },
			new int[] { 1, 2, 3, 2 },
			new int[] { 1, 2, 1, 1 },
			new int[] { 1, 1, 2, 2, 1 } },
			new Direction[]{ Direction.right, Direction.right, Direction.up, Direction.left },
			new int[][]{ new int[]{ 3, 2} }
		));

		// The first { 5, 5 } level with a pair list. Its pair { 4, 0 } uses 4, one below the
		// leading 5, the highest value these pairs reach at this size.
		levels.Add(new Level(25, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0, 1 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 2, 1, 1 },
			new int[] { 1, 1, 0, 3 },
			new int[] { 2, 1, 2, 3 },
			new int[] { 1, 3, 4, 0 },
			new int[] { 1, 1, 1, 4 } },
			new Direction[]{ Direction.down, Direction.left, Direction.up, Direction.up, Direction.up, Direction.right },
			new int[][]{ new int[]{ 4, 0} }
		));

		// Seven rows with the five-value row last, six directions, and the pair { 4, 3 }.
		levels.Add(new Level(26, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 1, 1 },
			new int[] { 1, 2, 1, 3 },
			new int[] { 3, 1, 2, 2 },
			new int[] { 2, 1, 3, 1 },
			new int[] { 1, 1, 3, 4, 1 } },
			new Direction[]{ Direction.left, Direction.up, Direction.right, Direction.right, Direction.right, Direction.left },
			new int[][]{ new int[]{ 4, 3} }
		));

		// Same rows as level 18 except the fifth row, { 2, 1, 2, 2 } here. The moves are replaced
		// by 47 default values, and the pair list holds { 0, 3 }.
		levels.Add(new Level(27, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 2, 1, 2, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 2, 1, 2, 2 },
			new int[] { 1, 1, 4, 2 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 1, 1, 4, 3, 1 },
			new int[] { 3, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[47],
			new int[][]{ new int[]{ 0, 3} }
		));

		// Twelve rows, 81 default directions, and the same single pair { 0, 3 } as level 27.
		levels.Add(new Level(28, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 2, 1, 2, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 1, 3, 2, 2 },
			new int[] { 1, 1, 3, 2 },
			new int[] { 1, 1, 4, 2 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 1, 1, 3, 3, 1 },
			new int[] { 1, 1, 4, 3 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[81],
			new int[][]{ new int[]{ 0, 3} }
		));

		// The second pair is { 3, 2 }, and the third row has the fifth value. There are 33 default
		// directions and the pair { 1, 3 }.
		levels.Add(new Level(29, new int[] { 5, 5 }, new int[] { 3, 2 },
			new int[][] {
			new int[] { 3, 1, 0, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 1, 1, 2, 1, 1 },
			new int[] { 1, 3, 0, 1 },
			new int[] { 1, 3, 2, 2 },
			new int[] { 1, 2, 4, 2 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 1, 1, 3, 3 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[33],
			new int[][]{ new int[]{ 1, 3} }
		));

		// Rows, second pair and an 18-element Direction array all match level 44. The two levels
		// differ only in their pair, { 4, 1 } here and { 2, 0 } there.
		levels.Add(new Level(30, new int[] { 5, 5 }, new int[] { 2, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 1 },
			new int[] { 1, 1, 2, 0, 1 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 3, 1 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4 },
			new int[] { 1, 1, 0, 2 },
			new int[] { 1, 1, 4, 2} },
			new Direction[18],
			new int[][]{ new int[]{ 4, 1} }
		));

		// The first call of the third shape. The literal true between the Direction array and the
		// pair list selects the constructor that takes a bool, and every call of this shape below
		// also passes true. The second pair is { 0, 0 }.
		levels.Add(new Level(31, new int[] { 5, 5 }, new int[] {0,0}, 
			 new int[][] {
			 new int[] { 1, 1, 0, 1 },
			 new int[] { 1, 1, 2, 3, 1 },
			 new int[] { 1, 2, 0, 3 },
			 new int[] { 1, 1, 1, 0 },
			 new int[] { 3, 1, 1, 1 },
			 new int[] { 2, 1, 1, 2 },
			 new int[] { 3, 1, 2, 0 },
			 new int[] { 1, 2, 3, 3 },
			 new int[] { 1, 2, 4, 1} },
			 new Direction[] { Direction.right, Direction.down, Direction.left },
			 true,
			 new int[][]{ new int[]{ 0, 2} }
		));

		// Level 9's rows without { 1, 1, 4, 2 }, and the same twelve directions as level 9. Its
		// pair list holds two pairs, { 0, 1 } and { 4, 2 }.
		levels.Add(new Level(32, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 2, 1, 2, 2 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 1, 1, 4, 3, 1 },
			new int[] { 3, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[]{ Direction.left, Direction.right, Direction.up, Direction.up, Direction.left, Direction.left,
				Direction.down, Direction.left, Direction.down, Direction.left, Direction.right, Direction.left },
			true,
			new int[][]{ new int[]{ 0, 1 }, new int[] { 4, 2} }
		));

		// The second pair is { 0, 0 }, and the Direction array holds 19 default values. The pair
		// list has three entries.
		levels.Add(new Level(33, new int[] { 5, 5 }, new int[] { 0, 0 },
			new int[][] {
			new int[] { 3, 1, 1, 0 },
			new int[] { 1, 1, 4, 0, 1 },
			new int[] { 1, 3, 0, 1 },
			new int[] { 1, 3, 2, 2 },
			new int[] { 1, 2, 4, 2 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[19],
			true,
			new int[][]{ new int[] { 1, 3 }, new int[]{ 3, 3 }, new int[] { 2, 1 } }
		));

		// Rows like level 30's, except the second row is { 1, 1, 2, 2, 1 } and a { 1, 2, 2, 3 }
		// row appears. There are 24 default directions and two pairs.
		levels.Add(new Level(34, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 2, 1, 1 },
			new int[] { 1, 1, 2, 2, 1 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 3, 1 },
			new int[] { 1, 2, 2, 3 },
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4 },
			new int[] { 1, 1, 0, 2 },
			new int[] { 1, 1, 4, 2} },
			new Direction[24],
			true,
			new int[][]{ new int[] { 1, 3 }, new int[]{ 3, 3 } }
		));

		// The first { 6, 6 } level, with 154 default directions. The two pairs are written inside
		// a separately indented brace block, but they are still one int[][] argument.
		levels.Add(new Level(35, new int[] { 6, 6 }, new int[] { 4, 1 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 2, 0 },
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 2, 5, 0 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 2, 1, 1, 2 },
			new int[] { 3, 1, 3, 2 },
			new int[] { 2, 3, 0, 3 },
			new int[] { 2, 1, 2, 4 },
			new int[] { 1, 1, 3, 5, 1 },
			new int[] { 2, 2, 4, 4} },
			new Direction[154],
			true,
			new int[][]
			{
				new int[] { 2, 3 },new int[] { 0, 2 }
			}));

		// Line breaks split the pair list across several lines, but it still holds four pairs: {
		// 1, 2 }, { 2, 2 }, { 4, 3 } and { 5, 3 }. There are 50 default directions.
		levels.Add(new Level(36, new int[] { 6, 6 }, new int[] { 4, 1 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 2, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 1, 2, 5, 0 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 3, 1, 3, 2 },
			new int[] { 2, 3, 0, 3 },
			new int[] { 2, 1, 2, 4 },
			new int[] { 1, 1, 3, 5, 1 },
			new int[] { 2, 2, 4, 4} },
			new Direction[50],
			true,
			new int[][]
			{
				new int[] { 1, 2 },new int[]
				{
					2, 2
				}
				, new int[] { 4,3}, new int[] { 5,3} 
			}));

		// Twelve rows, 68 default directions, and a pair list of seven entries that runs onto a
		// second line.
		levels.Add(new Level(37, new int[] { 6, 6 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 1 },
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 3, 0 },
			new int[] { 1, 1, 4, 1 },
			new int[] { 1, 2, 5, 0 },
			new int[] { 3, 1, 2, 2 },
			new int[] { 1, 2, 1, 3 },
			new int[] { 1, 1, 2, 4, 1 },
			new int[] { 1, 2, 4, 3 },
			new int[] { 3, 1, 0, 5 },
			new int[] { 3, 1, 3, 5} },
			new Direction[68],
			true,
			new int[][]
			{
				new int[] { 0, 2 }, new int[] { 0, 4 }, new int[] { 5, 3 }, new int[] { 5, 4 }, new int[] { 0, 0 },
				new int[] { 4, 0 },new int[] { 3, 3 }
			}));

		// The first { 7, 7 } level. Its rows use values up to 6 and a leading 5, in { 5, 1, 1, 2
		// }. Four pairs follow 65 default directions.
		levels.Add(new Level(38, new int[] { 7, 7 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 2, 1, 0, 1 },
			new int[] { 1, 1, 3, 3, 1 },
			new int[] { 1, 1, 5, 0 },
			new int[] { 2, 1, 5, 1 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 5, 1, 1, 2 },
			new int[] { 1, 1, 0, 3 },
			new int[] { 1, 2, 1, 3 },
			new int[] { 1, 1, 6, 3 },
			new int[] { 1, 2, 5, 3 },
			new int[] { 2, 2, 0, 5 },
			new int[] { 2, 2, 5, 5 },
			new int[] { 3, 3, 2, 4} },
			new Direction[65],
			true,
			new int[][]
			{
				new int[] { 2, 1 }, new int[] { 4, 0 }, new int[] { 0, 3},new int[] { 6, 3 }
			}));

		// Twenty rows with the five-value row last, 78 default directions, and two pairs whose
		// first values, 1 and 5, are the same distance from the two edges of 0 to 6.
		levels.Add(new Level(39, new int[] { 7, 7 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 1, 3, 3, 1 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 2, 1, 1, 5 },
			new int[] { 2, 1, 4, 5 },
			new int[] { 3, 1, 2, 4 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 1, 2, 6, 1 },
			new int[] { 1, 2, 0, 4 },
			new int[] { 1, 2, 6, 4 },
			new int[] { 3, 1, 2, 6 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 2, 1, 5, 3 },
			new int[] { 1, 1, 3, 5, 1 }},
			new Direction[78],
			true,
			new int[][]{ new int[] { 1, 2 }, new int[] { 5, 2 } }
		));

		// Twenty-nine rows, 30 default directions, and a pair list of ten entries written over
		// three lines. No other level in this list has more pairs.
		levels.Add(new Level(40, new int[] { 7, 7 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 1, 1, 5, 0 },
			new int[] { 1, 1, 0, 1 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 4, 1 },
			new int[] { 1, 1, 6, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 1, 1, 4, 2 },
			new int[] { 1, 1, 6, 2 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 1, 1, 3, 3 },
			new int[] { 2, 1, 5, 3 },
			new int[] { 1, 1, 0, 4 },
			new int[] { 1, 1, 2, 4, 1 },
			new int[] { 1, 1, 3, 4 },
			new int[] { 1, 3, 4, 4 },
			new int[] { 1, 1, 6, 4 },
			new int[] { 1, 1, 0, 5 },
			new int[] { 3, 1, 1, 5 },
			new int[] { 1, 1, 5, 5 },
			new int[] { 1, 1, 6, 5 },
			new int[] { 1, 1, 0, 6 },
			new int[] { 1, 1, 1, 6 },
			new int[] { 1, 1, 2, 6 },
			new int[] { 1, 1, 3, 6 },
			new int[] { 1, 1, 5, 6} },
			new Direction[30],
			true,
			new int[][]{ new int[] { 1, 1 }, new int[] { 0, 0 }, new int[] { 6, 0 }, 
				new int[] { 5, 1},new int[] { 3,2 }, new int[] { 1, 2}, new int[] { 5, 2 },
				new int[] { 1, 4}, new int[] { 5, 4 }, new int[] { 4, 3 }}
		));

		// Back to the second shape, without a bool. The rows and all 23 listed directions repeat
		// level 18. It differs in its second pair, { 1, 2 }, and in its pair { 0, 0 }.
		levels.Add(new Level(41, new int[] { 5, 5 }, new int[] { 1, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 2, 1, 2, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 1, 1, 2, 2 },
			new int[] { 1, 1, 4, 2 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 1, 1, 4, 3, 1 },
			new int[] { 3, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[]{ Direction.up, Direction.left, Direction.left, Direction.up, Direction.left,Direction.up, Direction.right, Direction.right, Direction.down, Direction.down,
					Direction.left,Direction.left,Direction.right,Direction.right,Direction.up,Direction.up,Direction.right,Direction.left,Direction.right,Direction.up, Direction.left, Direction.up, Direction.right},
			new int[][]{ new int[] { 0, 0 } }
		));

		// The same rows and second pair as level 41. The listed moves are replaced by 42 default
		// values, and the pair is { 3, 2 }.
		levels.Add(new Level(42, new int[] { 5, 5 }, new int[] { 1, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 4, 0 },
			new int[] { 2, 1, 2, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 1, 1, 2, 2 },
			new int[] { 1, 1, 4, 2 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 1, 1, 4, 3, 1 },
			new int[] { 3, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[42],
			new int[][]{ new int[] { 3, 2} }
		));

		// The second pair is { 3, 3 }, and the five-value row is second. There are 40 default
		// directions and the pair { 3, 2 }, the same as level 42.
		levels.Add(new Level(43, new int[] { 5, 5 }, new int[] { 3, 3 },
			new int[][] {
			new int[] { 3, 1, 0, 0 },
			new int[] { 1, 1, 4, 0, 1 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 3, 0, 1 },
			new int[] { 1, 3, 2, 2 },
			new int[] { 2, 1, 3, 2 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 1, 1, 4, 3 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[40],
			new int[][]{ new int[] { 3, 2} }
		));

		// Matches level 30 in rows, second pair and Direction length. Only the pair list, { 2, 0
		// }, tells them apart.
		levels.Add(new Level(44, new int[] { 5, 5 }, new int[] { 2, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 1 },
			new int[] { 1, 1, 2, 0, 1 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 3, 1 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4 },
			new int[] { 1, 1, 0, 2 },
			new int[] { 1, 1, 4, 2} },
			new Direction[18],
			new int[][]{ new int[] { 2, 0} }
		));

		// Nine rows and none with a fifth value. The Direction array holds 158 default values.
		levels.Add(new Level(45, new int[] { 5, 5 }, new int[] { 2, 2 },
			new int[][] {
			new int[] { 1, 2, 1, 1 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 3, 1 },
			new int[] { 3, 1, 1, 3 },
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 1, 3, 0, 2 },
			new int[] { 1, 3, 4, 2 },
			new int[] { 2, 1, 2, 4} },
			new Direction[158],
			new int[][]{ new int[] { 2, 0} }
		));

		// A { 6, 6 } level with second pair { 3, 4 }. Twelve rows, 78 default directions and the
		// pair { 3, 1 }.
		levels.Add(new Level(46, new int[] { 6, 6 }, new int[] { 3, 4 },
			new int[][] {
			new int[] { 2, 3, 1, 3 },
			new int[] { 3, 1, 2, 2 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 1, 1, 0, 0, 1 },
			new int[] { 1, 2, 3, 0 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 3, 1, 3, 3 },
			new int[] { 1, 1, 0, 3 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 2, 2, 4, 4 },
			new int[] { 2, 1, 1, 0 },
			new int[] { 1, 1, 3, 5} },
			new Direction[78],
			new int[][]{ new int[] { 3, 1} }
		));

		// Fourteen rows with the five-value row twelfth, 47 default directions, and the pair { 3,
		// 3 }.
		levels.Add(new Level(47, new int[] { 6, 6 }, new int[] { 4, 1 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 2, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 1, 2, 5, 0 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 1, 1, 1, 2 },
			new int[] { 1, 1, 2, 2 },
			new int[] { 3, 1, 3, 2 },
			new int[] { 2, 3, 0, 3 },
			new int[] { 2, 1, 2, 4 },
			new int[] { 1, 1, 4, 3 },
			new int[] { 1, 1, 5, 3, 1 },
			new int[] { 1, 1, 3, 5 },
			new int[] { 2, 2, 4, 4} },
			new Direction[47],
			new int[][]{ new int[] { 3, 3} }
		));

		// Its 267-element Direction array is the largest in the second shape. It has thirteen rows
		// and the pair { 3, 2 }.
		levels.Add(new Level(48, new int[] { 6, 6 }, new int[] { 4, 1 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 2, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 1, 2, 5, 0 },
			new int[] { 2, 1, 0, 2 },
			new int[] { 1, 1, 2, 2 },
			new int[] { 2, 1, 4, 2 },
			new int[] { 1, 1, 3, 2 },
			new int[] { 1, 1, 3, 3, 1 },
			new int[] { 2, 3, 0, 3 },
			new int[] { 2, 1, 2, 4 },
			new int[] { 1, 1, 3, 5 },
			new int[] { 2, 3, 4, 3} },
			new Direction[267],
			new int[][]{ new int[] { 3, 2} }
		));

		// The rows, second pair { 3, 5 } and 53-element Direction array all match level 67. This
		// level also passes the pair { 5, 1 }. No row has a fifth value.
		levels.Add(new Level(49, new int[] { 7, 7 }, new int[] { 3, 5 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 3, 1, 2, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 1, 3, 3, 1 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 2, 1, 1, 5 },
			new int[] { 2, 1, 4, 5 },
			new int[] { 3, 1, 2, 4 },
			new int[] { 1, 5, 0, 1 },
			new int[] { 1, 5, 6, 1 },
			new int[] { 3, 1, 2, 6} },
			new Direction[53],
			new int[][]{ new int[] { 5, 1} }
		));

		// Rows match level 64 except that { 1, 1, 4, 0 } carries a fifth value here. Both levels
		// use the second pair { 3, 3 }. The Direction length is 72 here and 100 there.
		levels.Add(new Level(50, new int[] { 7, 7 }, new int[] { 3, 3 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 4, 0, 1 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 3, 3, 2, 4 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 1, 1, 1, 5 },
			new int[] { 1, 1, 5, 5 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 1, 2, 6, 1 },
			new int[] { 1, 2, 0, 4 },
			new int[] { 1, 2, 6, 4 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 2, 1, 5, 3 },
			new int[] { 1, 3, 3, 0} },
			new Direction[72],
			new int[][]{ new int[] { 2, 1} }
		));

		// The first call of the fourth shape. The first extra list holds the four pairs made from
		// 0 and 5, which is one below the leading 6. A second list of four pairs and a final pair
		// { 2, 2 } follow.
		levels.Add(new Level(51, new int[] { 6, 6 }, new int[] { 2, 2 },
			new int[][] {
			new int[] { 1, 1, 3, 2 },
			new int[] { 1, 1, 3, 3 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 1, 1, 1, 2 },
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[70],
			new int[][]{ new int[] { 5, 0 }, new int[] { 0, 0},new int[] { 0, 5 }, new int[] { 5, 5} },
			new int[][]{ new int[] { 1, 1 }, new int[] { 2, 1 }, new int[] { 3, 1 }, new int[] { 2, 3 } },
			new int[] { 2, 2 }
		));

		// At size 5 the first list holds the four pairs made from 0 and 4. The final pair is again
		// { 2, 2 }, and there are 40 default directions.
		levels.Add(new Level(52, new int[] { 5, 5 }, new int[] { 3, 3 },
			new int[][] {
			new int[] { 3, 1, 0, 0 },
			new int[] { 1, 3, 0, 1 },
			new int[] { 1, 2, 2, 2 },
			new int[] { 1, 1, 3, 2 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4} },
			new Direction[40],
			new int[][]{ new int[] { 4, 0 }, new int[] { 0, 0},new int[] { 0, 4 }, new int[] { 4, 4} },
			new int[][]{ new int[] { 2, 1 }, new int[] { 4, 0 }, new int[] { 4, 3 }, new int[] { 3, 1 } },
			new int[] { 2, 2 }
		));

		// The same four 0-and-4 pairs as level 52, in a different order: { 0, 0 } comes first here
		// and second there. The final pair is { 2, 2 }.
		levels.Add(new Level(53, new int[] { 5, 5 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 2, 1, 1 },
			new int[] { 1, 2, 3, 1 },
			new int[] { 1, 2, 2, 3 },
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 2, 1, 0, 4 },
			new int[] { 2, 1, 3, 4 },
			new int[] { 1, 1, 0, 2 },
			new int[] { 1, 1, 4, 2} },
			new Direction[24],
			new int[][]{ new int[] { 0, 0}, new int[] { 4, 0 }, new int[] { 4, 4 }, new int[] { 0, 4} },
			new int[][]{ new int[] { 2, 1 }, new int[] { 2, 2 }, new int[] { 1, 3 }, new int[] { 3, 3 } },
			new int[] { 2, 2 }
		));

		// Nine rows, and a 400-element Direction array of default values. The 0-and-5 pairs repeat
		// level 51's in the same order.
		levels.Add(new Level(54, new int[] { 6, 6 }, new int[] { 3, 4 },
			new int[][] {
			new int[] { 2, 3, 1, 3 },
			new int[] { 2, 1, 2, 2 },
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 2, 3, 0 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 2, 1, 3, 3 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 2, 2, 4, 4 },
			new int[] { 2, 1, 1, 0} },
			new Direction[400],
			new int[][]{ new int[] { 5, 0 }, new int[] { 0, 0},new int[] { 0, 5 }, new int[] { 5, 5} },
			new int[][]{ new int[] { 1, 1 }, new int[] { 2, 1 }, new int[] { 0, 3 }, new int[] { 3, 5 } },
			new int[] { 2, 2 }
		));

		// Nine rows, 208 default directions and the 0-and-5 pairs. The second list holds { 3, 1 },
		// { 3, 0 }, { 5, 3 } and { 4, 3 }.
		levels.Add(new Level(55, new int[] { 6, 6 }, new int[] { 4, 1 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 2, 0 },
			new int[] { 1, 2, 5, 0 },
			new int[] { 2, 1, 1, 2 },
			new int[] { 2, 1, 3, 2 },
			new int[] { 2, 3, 0, 3 },
			new int[] { 2, 1, 2, 4 },
			new int[] { 1, 1, 3, 5 },
			new int[] { 2, 2, 4, 4} },
			new Direction[208],
			new int[][]{ new int[] { 5, 0 }, new int[] { 0, 0},new int[] { 0, 5 }, new int[] { 5, 5} },
			new int[][]{ new int[] { 3, 1 }, new int[] { 3, 0 }, new int[] { 5, 3 }, new int[] { 4, 3 } },
			new int[] { 2, 2 }
		));

		// Nine rows, 141 default directions, and the final pair { 2, 2 }, which is shared by every
		// level of this shape up to 58.
		levels.Add(new Level(56, new int[] { 6, 6 }, new int[] { 4, 1 },
			new int[][] {
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 2, 2, 0 },
			new int[] { 2, 1, 3, 0 },
			new int[] { 1, 2, 5, 0 },
			new int[] { 3, 1, 3, 2 },
			new int[] { 2, 3, 0, 3 },
			new int[] { 2, 1, 4, 3 },
			new int[] { 1, 1, 3, 5 },
			new int[] { 2, 2, 4, 4} },
			new Direction[141],
			new int[][]{ new int[] { 5, 0 }, new int[] { 0, 0},new int[] { 0, 5 }, new int[] { 5, 5} },
			new int[][]{ new int[] { 3, 1 }, new int[] { 1, 2 }, new int[] { 2, 2 }, new int[] { 2, 4 } },
			new int[] { 2, 2 }
		));

		// Fifteen rows and 350 default directions. The second list holds { 4, 0 }, { 2, 4 }, { 5,
		// 4 } and { 0, 3 }.
		levels.Add(new Level(57, new int[] { 6, 6 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 0, 1 },
			new int[] { 1, 2, 1, 0 },
			new int[] { 1, 1, 2, 1 },
			new int[] { 1, 2, 3, 0 },
			new int[] { 1, 1, 4, 1 },
			new int[] { 1, 2, 5, 0 },
			new int[] { 3, 1, 2, 2 },
			new int[] { 1, 1, 0, 4 },
			new int[] { 1, 2, 1, 3 },
			new int[] { 1, 1, 3, 3 },
			new int[] { 1, 1, 5, 3 },
			new int[] { 1, 2, 4, 3 },
			new int[] { 3, 1, 0, 5 },
			new int[] { 3, 1, 3, 5} },
			new Direction[350],
			new int[][]{ new int[] { 5, 0 }, new int[] { 0, 0},new int[] { 0, 5 }, new int[] { 5, 5} },
			new int[][]{ new int[] { 4, 0 }, new int[] { 2, 4 }, new int[] { 5, 4 }, new int[] { 0, 3 } },
			new int[] { 2, 2 }
		));

		// At size 7 the first list holds the pairs made from 0 and 6, yet the final pair stays {
		// 2, 2 }. There are 212 default directions.
		levels.Add(new Level(58, new int[] { 7, 7 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 1, 3, 3, 1 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 2, 1, 1, 5 },
			new int[] { 2, 1, 4, 5 },
			new int[] { 3, 1, 2, 4 },
			new int[] { 1, 4, 0, 2 },
			new int[] { 1, 4, 6, 2} },
			new Direction[212],
			new int[][]{ new int[] { 6, 0 }, new int[] { 0, 0},new int[] { 0, 6 }, new int[] { 6, 6} },
			new int[][]{ new int[] { 2, 2 }, new int[] { 4, 2 }, new int[] { 4, 0 }, new int[] { 2, 0 } },
			new int[] { 2, 2 }
		));

		// Its 453-element Direction array is the largest in the file. The final pair changes to {
		// 3, 3 }.
		levels.Add(new Level(59, new int[] { 7, 7 }, new int[] { 3, 3 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 1, 3, 3, 0 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 2, 1, 1, 5 },
			new int[] { 2, 1, 4, 5 },
			new int[] { 3, 1, 2, 4 },
			new int[] { 1, 4, 0, 1 },
			new int[] { 1, 4, 6, 1 },
			new int[] { 3, 1, 2, 6 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 1, 1, 5, 3} },
			new Direction[453],
			new int[][]{ new int[] { 6, 0 }, new int[] { 0, 0},new int[] { 0, 6 }, new int[] { 6, 6} },
			new int[][]{ new int[] { 2, 0 }, new int[] { 2, 2 }, new int[] { 4, 2 }, new int[] { 3, 5 } },
			new int[] { 3, 3 }
		));

		// The last call of the fourth shape, with final pair { 3, 3 } and 70 default directions.
		// It has eleven rows.
		levels.Add(new Level(60, new int[] { 7, 7 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 2, 3, 1, 2 },
			new int[] { 2, 3, 4, 2 },
			new int[] { 1, 3, 0, 2 },
			new int[] { 1, 3, 6, 2 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 6, 0 },
			new int[] { 3, 1, 0, 6 },
			new int[] { 3, 1, 4, 5 },
			new int[] { 1, 1, 3, 2 }},
			new Direction[70],
			new int[][]{ new int[] { 6, 0 }, new int[] { 0, 0},new int[] { 0, 6 }, new int[] { 6, 6} },
			new int[][]{ new int[] { 2, 5 }, new int[] { 3, 3 }, new int[] { 3, 1 }, new int[] { 4, 6 } },
			new int[] { 3, 3 }
		));

		// Back to the first shape, with no extra lists. Its thirty rows are the most of any level,
		// and the Direction array holds 84 default values.
		levels.Add(new Level(61, new int[] { 7, 7 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 1, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 1, 1, 5, 0 },
			new int[] { 1, 1, 0, 1 },
			new int[] { 3, 1, 1, 1 },
			new int[] { 1, 1, 4, 1 },
			new int[] { 1, 1, 5, 1 },
			new int[] { 1, 1, 6, 1 },
			new int[] { 1, 2, 0, 2 },
			new int[] { 1, 1, 1, 2 },
			new int[] { 2, 2, 3, 2 },
			new int[] { 1, 1, 5, 2 },
			new int[] { 1, 1, 6, 2 },
			new int[] { 1, 1, 1, 3 },
			new int[] { 2, 1, 5, 3 },
			new int[] { 1, 1, 0, 4 },
			new int[] { 2, 1, 1, 4 },
			new int[] { 1, 3, 4, 4 },
			new int[] { 1, 1, 5, 4 },
			new int[] { 1, 1, 6, 4 },
			new int[] { 1, 1, 0, 5 },
			new int[] { 3, 1, 1, 5 },
			new int[] { 1, 1, 5, 5 },
			new int[] { 1, 1, 6, 5 },
			new int[] { 1, 1, 1, 6 },
			new int[] { 1, 1, 2, 6 },
			new int[] { 1, 1, 3, 6 },
			new int[] { 1, 1, 5, 6} },
			new Direction[84]
		));

		// Seventeen rows with no fifth value and 14 default directions. Levels 63 and 64 build on
		// these rows.
		levels.Add(new Level(62, new int[] { 7, 7 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 3, 3, 2, 4 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 1, 1, 1, 5 },
			new int[] { 1, 1, 5, 5 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 1, 2, 6, 1 },
			new int[] { 1, 2, 0, 4 },
			new int[] { 1, 2, 6, 4 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 2, 1, 5, 3} },
			new Direction[14]
		));

		// Level 62's rows plus { 1, 3, 3, 1 }. The Direction array grows to 218 default values.
		levels.Add(new Level(63, new int[] { 7, 7 }, new int[] { 3, 0 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 3, 3, 2, 4 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 1, 1, 1, 5 },
			new int[] { 1, 1, 5, 5 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 1, 2, 6, 1 },
			new int[] { 1, 2, 0, 4 },
			new int[] { 1, 2, 6, 4 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 2, 1, 5, 3 },
			new int[] { 1, 3, 3, 1} },
			new Direction[218]
		));

		// Level 62's rows plus { 1, 3, 3, 0 }, and the second pair is { 3, 3 } instead of { 3, 0
		// }. There are 100 default directions.
		levels.Add(new Level(64, new int[] { 7, 7 }, new int[] { 3, 3 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 3, 3, 2, 4 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 1, 1, 1, 5 },
			new int[] { 1, 1, 5, 5 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 1, 2, 6, 1 },
			new int[] { 1, 2, 0, 4 },
			new int[] { 1, 2, 6, 4 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 2, 1, 5, 3 },
			new int[] { 1, 3, 3, 0} },
			new Direction[100]
		));

		// The second pair is { 0, 0 }. The first row is { 1, 1, 1, 0 }, and later rows such as {
		// 2, 2, 0, 4 } depart from level 64's. There are 25 default directions.
		levels.Add(new Level(65, new int[] { 7, 7 }, new int[] { 0, 0 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 1, 1, 2, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 3, 3, 2, 4 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 1, 1, 6, 5 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 1, 2, 6, 1 },
			new int[] { 2, 2, 0, 4 },
			new int[] { 1, 2, 5, 4 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 2, 1, 5, 3 },
			new int[] { 1, 3, 3, 0} },
			new Direction[25]
		));

		// Same rows as level 65, except that { 1, 1, 2, 0 } becomes { 1, 1, 0, 0 }. The second
		// pair is { 2, 0 }, and the Direction length is 100.
		levels.Add(new Level(66, new int[] { 7, 7 }, new int[] { 2, 0 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 1, 1, 0, 0 },
			new int[] { 1, 1, 4, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 3, 3, 2, 4 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 1, 1, 6, 5 },
			new int[] { 1, 2, 0, 1 },
			new int[] { 1, 2, 6, 1 },
			new int[] { 2, 2, 0, 4 },
			new int[] { 1, 2, 5, 4 },
			new int[] { 2, 1, 0, 3 },
			new int[] { 2, 1, 5, 3 },
			new int[] { 1, 3, 3, 0} },
			new Direction[100]
		));

		// Repeats level 49's rows, second pair and 53-element Direction array, but passes no pair
		// list, so it uses the first-shape constructor.
		levels.Add(new Level(67, new int[] { 7, 7 }, new int[] { 3, 5 },
			new int[][] {
			new int[] { 2, 1, 0, 0 },
			new int[] { 2, 1, 5, 0 },
			new int[] { 3, 1, 2, 0 },
			new int[] { 2, 1, 1, 1 },
			new int[] { 2, 1, 4, 1 },
			new int[] { 1, 3, 3, 1 },
			new int[] { 2, 1, 0, 6 },
			new int[] { 2, 1, 5, 6 },
			new int[] { 2, 1, 1, 5 },
			new int[] { 2, 1, 4, 5 },
			new int[] { 3, 1, 2, 4 },
			new int[] { 1, 5, 0, 1 },
			new int[] { 1, 5, 6, 1 },
			new int[] { 3, 1, 2, 6} },
			new Direction[53]
		));

		// Thirteen rows with second pair { 1, 2 } and 100 default directions.
		levels.Add(new Level(68, new int[] { 7, 7 }, new int[] { 1, 2 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 1, 3, 0, 1 },
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 1, 5, 0 },
			new int[] { 2, 1, 5, 1 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 3, 1, 2, 2 },
			new int[] { 1, 2, 1, 3 },
			new int[] { 1, 1, 6, 3 },
			new int[] { 1, 2, 5, 3 },
			new int[] { 2, 2, 0, 5 },
			new int[] { 2, 2, 5, 5 },
			new int[] { 3, 3, 2, 4} },
			new Direction[100]
		));

		// Level 68's rows, with { 1, 3, 0, 1 } replaced by { 1, 2, 0, 0 } and { 1, 3, 0, 2 }, for
		// fourteen rows. There are 70 default directions.
		levels.Add(new Level(69, new int[] { 7, 7 }, new int[] { 1, 2 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 1, 2, 0, 0 },
			new int[] { 1, 3, 0, 2 },
			new int[] { 1, 1, 3, 0 },
			new int[] { 1, 1, 5, 0 },
			new int[] { 2, 1, 5, 1 },
			new int[] { 1, 1, 3, 1 },
			new int[] { 3, 1, 2, 2 },
			new int[] { 1, 2, 1, 3 },
			new int[] { 1, 1, 6, 3 },
			new int[] { 1, 2, 5, 3 },
			new int[] { 2, 2, 0, 5 },
			new int[] { 2, 2, 5, 5 },
			new int[] { 3, 3, 2, 4} },
			new Direction[70]
		));

		// Level 70 is the last entry, at index 69. After this call the list holds seventy levels,
		// or a further seventy on each repeat of Start.
		levels.Add(new Level(70, new int[] { 7, 7 }, new int[] { 3, 1 },
			new int[][] {
			new int[] { 1, 1, 1, 0 },
			new int[] { 1, 2, 0, 0 },
			new int[] { 1, 3, 0, 2 },
			new int[] { 1, 1, 5, 0 },
			new int[] { 2, 1, 5, 1 },
			new int[] { 1, 1, 2, 3 },
			new int[] { 1, 1, 4, 3 },
			new int[] { 3, 1, 2, 2 },
			new int[] { 1, 2, 1, 3 },
			new int[] { 1, 3, 6, 2 },
			new int[] { 1, 2, 5, 3 },
			new int[] { 2, 2, 0, 5 },
			new int[] { 2, 2, 5, 5 },
			new int[] { 3, 3, 2, 4} },
			new Direction[98]
		));
	}
}
