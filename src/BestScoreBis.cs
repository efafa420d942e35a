/*
 * Builds a fixed, ordered catalogue of puzzle levels and keeps two other pieces of state beside
 * it: the number held in meilleurScore and the level chosen as current. Start fills the list once
 * by calling initLevels. initLevels constructs every level from literal arrays and appends them in
 * ascending id order, so a level's position in the list is its id minus one. Other code reads the
 * catalogue through getLevels and records or reads the selection through setCurrentLevel and
 * getCurrentLevel. The score field is written only by saveTempBestScore, and nothing in this class
 * reads it back.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Xml.Serialization;
using Assets.Assets.Scripts;

/// <summary>
/// A Unity component, so the engine creates it and calls Start. The level list stays empty until
/// Start has run, so callers that read levels earlier, such as from another component's Awake, get
/// an empty list.
/// </summary>
public class BestScoreBis : MonoBehaviour {

	/// <summary>
	/// Public, so Unity serializes it: its value can come from the Inspector, and it is 0 otherwise
	/// until saveTempBestScore first writes it.
	/// </summary>
	public int meilleurScore;
	/// <summary>
	/// Stays at its default until setCurrentLevel is first called, and getCurrentLevel returns that
	/// default until then.
	/// </summary>
	private Level currentLevel;
	
	/// <summary>
	/// Created with the component itself, so it is never null, even before Start. It is only empty
	/// until initLevels appends to it.
	/// </summary>
	private List<Level> levels = new List<Level> ();
	
	// Use this for initialization
	public void Start () {
		// Each call appends the whole catalogue again. Unity calls Start once per component, but
		// Start is public, so a second manual call would leave 200 entries: ids 1 to 100 twice,
		// with index 100 holding id 1 again.
		initLevels ();
	}
	
	/// <summary>
	/// Overwrites the field with no comparison against the stored value. A stored 12 followed by a
	/// call with 8 leaves 8, so any "keep the higher one" rule has to live in the caller.
	/// </summary>
	public void saveTempBestScore(int score) {
		this.meilleurScore = score;
	}

	/// <summary>
	/// Stores whatever is passed, null included. It does not check that the level is one of the
	/// entries in levels.
	/// </summary>
	public void setCurrentLevel(Level level) {
		this.currentLevel = level;
	}
	
	/// <summary>
	/// Returns the last value given to setCurrentLevel, or the field's default if it was never
	/// called.
	/// </summary>
	public Level getCurrentLevel() {
		return this.currentLevel;
	}

	/// <summary>
	/// Returns the list field itself, not a new list. Anything a caller adds, removes or reorders
	/// changes this component's catalogue and breaks the index equals id minus one rule for later
	/// readers.
	/// </summary>
	public List<Level> getLevels() {
		return this.levels;
	}
		
	/// <summary>
	/// Every level gets the same five constructor arguments in the same order: the id, a dimension
	/// pair, a goal pair, a jagged array of bloc rows, and a Direction array for the solution. The
	/// dimension pairs are always square: 3 by 3 for ids 1 to 10, 4 by 4 for 11 to 30, 5 by 5 for
	/// 31 to 59, 6 by 6 for 60 to 75, and 7 by 7 for 76 to 100. In every entry, both goal values
	/// are below the dimension value.
	/// </summary>
	private void initLevels() {
		// --- TUTORIEL ---

		// Tuto screen 1
		Level level1 = new Level(
			1, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 1, 0 },									// goal coords
			new int[][] { 
				new int[] {1, 1, 0, 1}, 						// bloc 1
				new int[] {1, 1, 1, 1}, 						// bloc 2
				new int[] {1, 1, 2, 1}	
			},													// blocs
			new Direction[] { Direction.up, Direction.right }	// solution
		);
		// Id 1 is the first Add, so it sits at index 0. Each later Add follows in ascending id, so
		// getLevels()[i] holds id i + 1. For example, id 42 is at index 41. Inserting a new level
		// anywhere but the end shifts every index after it. This one is a 3 by 3 grid with goal
		// {1, 0}, three bloc rows and a two-move solution: up, right.
		this.levels.Add (level1);
		
		// Tuto screen 2
		Level level2 = new Level(
				2, 													// id
				new int[] { 3, 3 }, 								// dimension
				new int[] { 1, 0 },									// goal coords
				new int[][] { 
					new int[] {1, 1, 2, 0}, 						// bloc 1
					new int[] {2, 1, 0, 1}, 						// bloc 2
					new int[] {1, 1, 2, 1}	
				},													// blocs
				new Direction[] { 									// solution
					Direction.left, Direction.up, Direction.right 
				}	
		);
		// Id 2, index 1. Same grid and goal as id 1, still three bloc rows, but two rows change
		// ({1, 1, 2, 0} and {2, 1, 0, 1}) and the solution grows to three moves: left, up, right.
		this.levels.Add (level2);
		
		// Tuto screen 3
		Level level3 = new Level(
			3, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 1, 0 },									// goal coords
			new int[][] { 
				new int[] {1, 1, 1, 1}, 						// bloc 1
				new int[] {2, 1, 1, 2}, 						// bloc 2
				new int[] {1, 2, 2, 0},							// bloc 3
				new int[] {1, 1, 0, 2},							// bloc 4
			},													// blocs
			new Direction[] { 									// solution
				Direction.left, Direction.right, Direction.up, Direction.right
			}	
		);
		// Id 3, index 2. Keeps goal {1, 0} on 3 by 3 and uses four bloc rows, two of which start
		// with a value other than 1 in the second position. The solution is four moves ending in
		// up, right.
		this.levels.Add (level3);
		
		// Tuto screen 4 (toutes les cases ne sont pas accessibles au montage)
		Level level4 = new Level(
			4, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 1, 0 },									// goal coords
			new int[][] { 
				new int[] {1, 1, 0, 0}, 						// bloc 1
				new int[] {1, 1, 1, 1, 1}, 						// bloc 2
				new int[] {1, 2, 2, 0},							// bloc 3
				new int[] {1, 2, 0, 1}							// bloc 4
			},													// blocs
			new Direction[] { 									// solution
				Direction.down, Direction.right, Direction.up, Direction.right
			}	
		);
		// Id 4, index 3. Four bloc rows and a four-move solution that, like ids 1 to 3, ends with
		// right. The goal stays {1, 0}.
		this.levels.Add (level4);
		
		// Tuto screen 5 (ou il faut changer le game 1 a deux endroits pour arriver)
		Level level5 = new Level(
			5, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 1, 0 },									// goal coords
			new int[][] { 
				new int[] {1, 2, 0, 0}, 						// bloc 1
				new int[] {1, 1, 1, 1}, 						// bloc 2
				new int[] {1, 1, 2, 0},							// bloc 3
				new int[] {1, 1, 0, 2},							// bloc 4
				new int[] {1, 1, 2, 2}							// bloc 5
			},													// blocs
			new Direction[] { 									// solution
				Direction.right, Direction.down, Direction.left, Direction.up, Direction.right
			}	
		);
		// Id 5, the last entry under the tutorial header, at index 4. Five bloc rows and a
		// five-move solution: right, down, left, up, right.
		this.levels.Add (level5);
		
		// --- LEVEL 1 ---
		
		// Level 1-1 
		Level level6 = new Level(
			6, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 2, 0 },									// goal coords
			new int[][] { 
				new int[] {1, 1, 0, 1}, 						// bloc 1
				new int[] {1, 1, 0, 2}, 						// bloc 2
				new int[] {2, 1, 1, 2},							// bloc 3
				new int[] {1, 1, 2, 1},							// bloc 4
				new int[] {1, 1, 2, 2}							// bloc 5
			},													// blocs
			new Direction[] { 									// solution
				Direction.up, Direction.left
			}	
		);
		// Id 6, index 5, the first entry under LEVEL 1. The goal moves to {2, 0}. It has five bloc
		// rows, and the solution is only two moves, up then left.
		this.levels.Add (level6);
		
		// Level 1-2 
		Level level7 = new Level(
			7, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 2, 0 },									// goal coords
			new int[][] { 
				new int[] {1, 1, 0, 1}, 						// bloc 1
				new int[] {1, 1, 0, 2}, 						// bloc 2
				new int[] {2, 1, 1, 2},							// bloc 3
				new int[] {1, 1, 2, 1},							// bloc 4
				new int[] {1, 1, 0, 0}							// bloc 5
			},													// blocs
			new Direction[] { 									// solution
				Direction.right, Direction.up, Direction.up, Direction.left
			}	
		);
		// Id 7, index 6. Identical to id 6 except the fifth bloc row, {1, 1, 0, 0} instead of {1,
		// 1, 2, 2}. That one change lengthens the listed solution from two moves to four.
		this.levels.Add (level7);
		
		// Id 8 repeats id 7 except the fifth bloc row, whose first value goes from 1 to 2 ({2, 1,
		// 0, 0}). The goal stays {2, 0}, and the solution stays four moves long with a different
		// order.
		Level level8 = new Level(
			8, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 2, 0 },									// goal coords
			new int[][] { 
				new int[] {1, 1, 0, 1}, 						// bloc 1
				new int[] {1, 1, 0, 2}, 						// bloc 2
				new int[] {2, 1, 1, 2},							// bloc 3
				new int[] {1, 1, 2, 1},							// bloc 4
				new int[] {2, 1, 0, 0}							// bloc 5
			},													// blocs
			new Direction[] { 									// solution
				Direction.left, Direction.right, Direction.up, Direction.left
			}	
		);
		// Id 8 lands at index 7.
		this.levels.Add (level8);
		
		// Id 9 reuses id 8's five bloc rows unchanged and only moves the goal to {1, 1}. It is the
		// first goal here with a nonzero second value. The solution is four moves.
		Level level9 = new Level(
			9, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 1, 1 },									// goal coords
			new int[][] { 
				new int[] {1, 1, 0, 1}, 						// bloc 1
				new int[] {1, 1, 0, 2}, 						// bloc 2
				new int[] {2, 1, 1, 2},							// bloc 3
				new int[] {1, 1, 2, 1},							// bloc 4
				new int[] {2, 1, 0, 0}							// bloc 5
			},													// blocs
			new Direction[] { 									// solution
				Direction.up, Direction.right, Direction.up, Direction.left
			}	
		);
		// Id 9 lands at index 8.
		this.levels.Add (level9);
		
		// Id 10, the last 3 by 3 entry. It has four bloc rows, the first being {2, 1, 0, 1}, goal
		// {1, 0} and four moves: up, left, up, right.
		Level level10 = new Level(
			10, 													// id
			new int[] { 3, 3 }, 								// dimension
			new int[] { 1, 0 },									// goal coords
			new int[][] { 
				new int[] {2, 1, 0, 1}, 						// bloc 1
				new int[] {1, 1, 2, 1}, 						// bloc 2
				new int[] {1, 1, 2, 2},							// bloc 3
				new int[] {1, 1, 1, 2}							// bloc 4
			},													// blocs
			new Direction[] { 									// solution
				Direction.up, Direction.left, Direction.up, Direction.right
			}	
		);
		// Id 10 lands at index 9. The next entry is the first with a 4 by 4 dimension.
		this.levels.Add (level10);
		
		// --- LEVEL 2 ---
		
		Level level11 = new Level(
			11, 													// id
			new int[] { 4, 4 }, 									// dimension
			new int[] { 2, 0 },										// goal coords
			new int[][] { 
				new int[] {1, 1, 0, 0}, 							// bloc 1
				new int[] {1, 1, 2, 1}, 							// bloc 2
				new int[] {1, 1, 2, 3}, 							// bloc 3
				new int[] {2, 1, 0, 3}								// bloc 4
			},													// blocs
			new Direction[] { 									// solution
				Direction.left, Direction.down, Direction.right, Direction.left
			}	
		);
		// Id 11, index 10, opens the LEVEL 2 group and the 4 by 4 grids. It has four bloc rows,
		// goal {2, 0} and a four-move solution.
		this.levels.Add (level11);
		
		// Id 12 keeps id 11's first two bloc rows, {1, 1, 0, 0} and {1, 1, 2, 1}, and grows to six
		// rows. The solution is five moves: up, up, right, right, left.
		Level level12 = new Level(
			12, 													// id
			new int[] { 4, 4 }, 									// dimension
			new int[] { 2, 0 },										// goal coords
			new int[][] { 
				new int[] {1, 1, 0, 0}, 							// bloc 1
				new int[] {1, 1, 2, 1}, 							// bloc 2
				new int[] {1, 2, 2, 2}, 							// bloc 3
				new int[] {1, 1, 0, 2},								// bloc 4
				new int[] {2, 1, 0, 3},								// bloc 5
				new int[] {1, 1, 3, 2},								// bloc 6
			},													// blocs
			new Direction[] { 									// solution
				Direction.up, Direction.up, Direction.right, Direction.right, Direction.left
			}	
		);
		// Id 12 lands at index 11.
		this.levels.Add (level12);
		
		// Id 13 has the same goal and six-row layout as id 12. The fourth row becomes {1, 2, 0,
		// 1}, the sixth row is changed, and the solution shortens to four moves.
		Level level13 = new Level(
			13, //id
			new int[] { 4, 4 }, //dimension
			new int[] { 2, 0 },	//goals		
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 2, 2}, 
				new int[] {1, 2, 0, 1},
				new int[] {2, 1, 0, 3},
				new int[] {1, 1, 3, 2, 1},
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.up, Direction.up, Direction.left
			}	//solution		
		);
		// Id 13 lands at index 12.
		this.levels.Add (level13);
		
		
		// Id 14 moves the goal to {1, 0}. Relative to id 13, the second row becomes {1, 1, 1, 1}
		// and the sixth {1, 1, 3, 0}. The solution is six moves, the longest so far.
		Level level14 = new Level(
			14, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 1, 0 }, //goals
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 1, 1}, 
				new int[] {1, 2, 2, 2}, 
				new int[] {1, 2, 0, 1},
				new int[] {2, 1, 0, 3},
				new int[] {1, 1, 3, 0}
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.right, Direction.down, Direction.left, Direction.left, Direction.right
			}	//solution		
		);
		// Id 14 lands at index 13.
		this.levels.Add (level14);
		
		// Id 15 is id 14 with only the sixth bloc row changed to {1, 1, 3, 2}. Goal {1, 0} is
		// kept, and the solution drops to four moves.
		Level level15 = new Level(
			15, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 1, 0 }, //goals
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 1, 1}, 
				new int[] {1, 2, 2, 2}, 
				new int[] {1, 2, 0, 1},
				new int[] {2, 1, 0, 3},
				new int[] {1, 1, 3, 2},
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.up, Direction.right, Direction.left
			}	//solution		
		);
		// Id 15 lands at index 14.
		this.levels.Add (level15);
		
		// Id 16 is id 15 with the sixth row changed to {1, 2, 3, 1}. The solution returns to six
		// moves.
		Level level16 = new Level(
			16, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 1, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 1, 1}, 
				new int[] {1, 2, 2, 2}, 
				new int[] {1, 2, 0, 1},
				new int[] {2, 1, 0, 3},
				new int[] {1, 2, 3, 1}
			},	//blocs
			new Direction[] { 
				Direction.down, Direction.right, Direction.up, Direction.up, Direction.right, Direction.right
			}	//solution		
		);
		// Id 16 lands at index 15.
		this.levels.Add (level16);
		
		// Id 17 is id 16 with its first row, {1, 1, 0, 0}, removed, leaving five rows. The
		// solution is four moves.
		Level level17 = new Level(
			17, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 1, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 1}, 
				new int[] {1, 2, 2, 2}, 
				new int[] {1, 2, 0, 1},
				new int[] {2, 1, 0, 3},
				new int[] {1, 2, 3, 1}
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.up, Direction.left, Direction.right
			}	//solution		
		);
		// Id 17 lands at index 16.
		this.levels.Add (level17);
		
		// Id 18 replaces id 17's first row {1, 1, 1, 1} with {2, 1, 2, 0} and keeps the other four
		// rows. The solution is five moves.
		Level level18 = new Level(
			18, 	//id
			new int[] { 4, 4 },	//dimensions
			new int[] { 1, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 2, 0}, 
				new int[] {1, 2, 2, 2}, 
				new int[] {1, 2, 0, 1},
				new int[] {2, 1, 0, 3},
				new int[] {1, 2, 3, 1}
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.left, Direction.up, Direction.right, Direction.right
			}	//solution		
		);
		// Id 18 lands at index 17.
		this.levels.Add (level18);
		
		// Id 19 reuses id 18's five bloc rows unchanged and moves the goal to {2, 1}. The solution
		// is four moves.
		Level level19 = new Level(
			19, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 2, 1 }, //goal
			new int[][] { 
				new int[] {2, 1, 2, 0}, 
				new int[] {1, 2, 2, 2}, 
				new int[] {1, 2, 0, 1},
				new int[] {2, 1, 0, 3},
				new int[] {1, 2, 3, 1}
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.left, Direction.up, Direction.left
			}	//solution		
		);
		// Id 19 lands at index 18, the last entry under LEVEL 2.
		this.levels.Add (level19);
		
		// --- LEVEL 3 ---
		
		Level level20 = new Level(
			20, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 2, 1 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 3, 0},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 3, 2},
				new int[] {1, 2, 2, 2},
				new int[] {1, 1, 1, 2},
				new int[] {1, 1, 1, 1}
			},	//blocs
			new Direction[] { 
				Direction.down, Direction.right, Direction.up, Direction.left, Direction.left, Direction.down, Direction.right, Direction.up, Direction.left, Direction.right
			}	//solution	
		);
		// Id 20, index 19, opens LEVEL 3 on a 4 by 4 grid with goal {2, 1}. Its eight bloc rows
		// give a ten-move listed solution, the longest among the first twenty ids.
		this.levels.Add (level20);
		
		// Id 21 keeps goal {2, 1} and uses seven bloc rows, the last being {2, 1, 0, 1}. The
		// solution is only two moves, up then left.
		Level level21 = new Level(
			21, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 2, 1 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 2, 2},
				new int[] {1, 1, 1, 2},
				new int[] {2, 1, 0, 1}
			},	//blocs
			new Direction[] { 
				Direction.up, Direction.left
			}	//solution	
		);
		// Id 21 lands at index 20.
		this.levels.Add (level21);
		
		// Id 22 moves the goal to {2, 0} and uses six bloc rows, including {1, 2, 2, 1} and {2, 1,
		// 0, 1}. The solution is three moves.
		Level level22 = new Level(
			22, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0}, 
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 3, 2},
				new int[] {1, 2, 2, 1},
				new int[] {1, 1, 1, 2},
				new int[] {2, 1, 0, 1}
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.up, Direction.left
			}	//solution	
		);
		// Id 22 lands at index 21.
		this.levels.Add (level22);
		
		// Id 23 is id 22 with the first row changed from {1, 1, 1, 0} to {1, 1, 2, 0} and the goal
		// moved to {1, 0}. The solution is four moves.
		Level level23 = new Level(
			23, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 1, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 3, 2},
				new int[] {1, 2, 2, 1},
				new int[] {1, 1, 1, 2},
				new int[] {2, 1, 0, 1}
			},	//blocs
			new Direction[] { 
				Direction.up, Direction.left, Direction.up, Direction.right
			}	//solution	
		);
		// Id 23 lands at index 22.
		this.levels.Add (level23);
		
		// Id 24 has goal {1, 0} and six bloc rows, with single-cell rows at {0, 0}, {3, 0}, {0, 3}
		// and {3, 3} in the last two positions. The solution is five moves.
		Level level24 = new Level(
			24, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 1, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 3, 0}, 
				new int[] {1, 1, 0, 3},
				new int[] {1, 1, 3, 3},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 1, 2}
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.down, Direction.left, Direction.left, Direction.right
			}	//solution	
		);
		// Id 24 lands at index 23.
		this.levels.Add (level24);
		
		// Id 25 keeps goal {1, 0} and the first row {1, 1, 0, 0}, then has six other rows, seven
		// in all. The solution is four moves.
		Level level25 = new Level(
			25, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 1, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 3, 1}, 
				new int[] {1, 1, 0, 3},
				new int[] {1, 1, 0, 2},
				new int[] {1, 2, 3, 2},
				new int[] {1, 2, 1, 1},
				new int[] {1, 1, 2, 2}
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.right, Direction.up, Direction.left
			}	//solution	
		);
		// Id 25 lands at index 24.
		this.levels.Add (level25);
		
		// Id 26 has ten bloc rows, the most so far, and goal {2, 2}. The solution is only three
		// moves: left, up, right.
		Level level26 = new Level(
			26, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 0, 0}, 
				new int[] {1, 1, 3, 0}, 
				new int[] {1, 1, 0, 2},
				new int[] {1, 1, 1, 0},
				new int[] {1, 2, 1, 2},
				new int[] {1, 1, 1, 1},
				new int[] {1, 1, 2, 1},
				new int[] {1, 1, 2, 3},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 3, 3}
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.up, Direction.right
			}	//solution	
		);
		// Id 26 lands at index 25.
		this.levels.Add (level26);
		
		// Id 27 reuses id 26's ten bloc rows unchanged with the goal moved to {2, 0}. The solution
		// is eight moves: the same four-move cycle down, right, up, left listed twice.
		Level level27 = new Level(
			27, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 0, 0}, 
				new int[] {1, 1, 3, 0}, 
				new int[] {1, 1, 0, 2},
				new int[] {1, 1, 1, 0},
				new int[] {1, 2, 1, 2},
				new int[] {1, 1, 1, 1},
				new int[] {1, 1, 2, 1},
				new int[] {1, 1, 2, 3},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 3, 3}
			},	//blocs
			new Direction[] { 
				Direction.down, Direction.right, Direction.up, Direction.left, 
				Direction.down, Direction.right, Direction.up, Direction.left
			}	//solution	
		);
		// Id 27 lands at index 26.
		this.levels.Add (level27);
		
		// Id 28 has seven bloc rows and goal {2, 0}. Its four-move solution starts with right,
		// left.
		Level level28 = new Level(
			28, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 3, 0}, 
				new int[] {1, 1, 0, 2}, 
				new int[] {1, 2, 1, 0},
				new int[] {1, 2, 1, 2},
				new int[] {1, 1, 2, 1},
				new int[] {1, 1, 2, 3},
				new int[] {1, 2, 3, 2},
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.left, Direction.up, Direction.right
			}	//solution	
		);
		// Id 28 lands at index 27.
		this.levels.Add (level28);
		
		// Id 29 is id 28 with two rows changed ({1, 2, 2, 0} and {1, 1, 1, 1}) and the goal at {3,
		// 1}. The solution is seven moves.
		Level level29 = new Level(
			29, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 3, 1 }, //goal
			new int[][] { 
				new int[] {1, 1, 3, 0}, 
				new int[] {1, 1, 0, 2}, 
				new int[] {1, 2, 2, 0},
				new int[] {1, 2, 1, 2},
				new int[] {1, 1, 1, 1},
				new int[] {1, 1, 2, 3},
				new int[] {1, 2, 3, 2},
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.down, Direction.left, Direction.up, 
				Direction.up, Direction.up, Direction.left
			}	//solution	
		);
		// Id 29 lands at index 28.
		this.levels.Add (level29);
		
		// Id 30 reuses id 29's seven bloc rows unchanged with the goal at {1, 0}. It also lists
		// seven moves.
		Level level30 = new Level(
			30, 	//id
			new int[] { 4, 4 },	//dimension
			new int[] { 1, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 3, 0}, 
				new int[] {1, 1, 0, 2}, 
				new int[] {1, 2, 2, 0},
				new int[] {1, 2, 1, 2},
				new int[] {1, 1, 1, 1},
				new int[] {1, 1, 2, 3},
				new int[] {1, 2, 3, 2},
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.right, Direction.down, Direction.left, 
				Direction.up, Direction.up, Direction.right
			}	//solution	
		);
		// Id 30 lands at index 29, the last 4 by 4 entry.
		this.levels.Add (level30);
		
		// --- LEVEL 4 ---
		
		Level level31 = new Level(
			31, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 2, 1, 1},
				new int[] {1, 1, 0, 3},
				new int[] {2, 1, 2, 3},
				new int[] {1, 3, 4, 0}, 
				new int[] {1, 1, 1, 4}
			},	//blocs
			new Direction[] { 
				Direction.down, Direction.left, Direction.up, Direction.up, 
				Direction.up, Direction.right
			}	//solution				
		);
		// Id 31, index 30, opens LEVEL 4 and the 5 by 5 grids. It has goal {2, 0}, seven bloc rows
		// including {1, 3, 4, 0}, and six moves.
		this.levels.Add (level31);
		
		// Id 32 shares id 31's first two rows, {1, 1, 0, 0} and {1, 1, 2, 0}, and its goal {2, 0},
		// with five other rows. The solution is six moves.
		Level level32 = new Level(
			32, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 1, 1},
				new int[] {1, 2, 1, 3},
				new int[] {3, 1, 2, 2},
				new int[] {2, 1, 3, 1}, 
				new int[] {1, 1, 3, 4}
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.up, Direction.right, Direction.right,
				Direction.right, Direction.left
			}	//solution				
		);
		// Id 32 lands at index 31.
		this.levels.Add (level32);
		
		// Id 33 moves the goal to {2, 2} and uses five bloc rows. The solution is four moves: up
		// three times, then right.
		Level level33 = new Level(
			33, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 2}, 
				new int[] {2, 1, 2, 3}, 
				new int[] {1, 2, 3, 1},
				new int[] {2, 1, 1, 1}, 
				new int[] {1, 1, 4, 4}
			},	//blocs
			new Direction[] { 
				Direction.up, Direction.up, Direction.up, Direction.right
			}	//solution				
		);
		// Id 33 lands at index 32.
		this.levels.Add (level33);
		
		// Id 34 is id 33 with the last row {1, 1, 4, 4} replaced by {1, 3, 4, 2}, plus an added
		// row {1, 1, 0, 0}. The solution is six moves.
		Level level34 = new Level(
			34, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 2}, 
				new int[] {2, 1, 2, 3}, 
				new int[] {1, 2, 3, 1},
				new int[] {2, 1, 1, 1}, 
				new int[] {1, 3, 4, 2}, 
				new int[] {1, 1, 0, 0}
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.right, Direction.right,
				Direction.up, Direction.up, Direction.right
			}	//solution				
		);
		// Id 34 lands at index 33.
		this.levels.Add (level34);
		
		// Id 35 is id 34 with four more rows appended: {2, 1, 1, 4}, {1, 1, 2, 0}, {1, 1, 0, 3}
		// and {1, 1, 4, 0}. That makes ten, and the solution is five moves.
		Level level35 = new Level(
			35, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 2}, 
				new int[] {2, 1, 2, 3}, 
				new int[] {1, 2, 3, 1},
				new int[] {2, 1, 1, 1}, 
				new int[] {1, 3, 4, 2}, 
				new int[] {1, 1, 0, 0},
				new int[] {2, 1, 1, 4}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 0, 3}, 
				new int[] {1, 1, 4, 0}
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.up, Direction.up, Direction.right,
				Direction.left
			}	//solution				
		);
		// Id 35 lands at index 34.
		this.levels.Add (level35);
		
		// Id 36 is id 35 with the third row changed from {1, 2, 3, 1} to {1, 3, 3, 0}. The goal
		// stays {2, 2}, and the solution is eight moves.
		Level level36 = new Level(
			36, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 2}, 
				new int[] {2, 1, 2, 3}, 
				new int[] {1, 3, 3, 0},
				new int[] {2, 1, 1, 1}, 
				new int[] {1, 3, 4, 2}, 
				new int[] {1, 1, 0, 0},
				new int[] {2, 1, 1, 4}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 0, 3}, 
				new int[] {1, 1, 4, 0}
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.down, Direction.right, Direction.right,
				Direction.right, Direction.up, Direction.left, Direction.left
			}	//solution				
		);
		// Id 36 lands at index 35.
		this.levels.Add (level36);
		
		// Id 37 reuses id 36's ten bloc rows unchanged with the goal at {1, 0}. Its seven-move
		// solution matches the first seven of id 36's eight moves.
		Level level37 = new Level(
			37, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 1, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 2}, 
				new int[] {2, 1, 2, 3}, 
				new int[] {1, 3, 3, 0},
				new int[] {2, 1, 1, 1}, 
				new int[] {1, 3, 4, 2}, 
				new int[] {1, 1, 0, 0},
				new int[] {2, 1, 1, 4}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 0, 3}, 
				new int[] {1, 1, 4, 0}
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.down, Direction.right, Direction.right,
				Direction.right, Direction.up, Direction.left
			}	//solution				
		);
		// Id 37 lands at index 36.
		this.levels.Add (level37);
		
		// Id 38 has goal {0, 0} and ten bloc rows, two of which start with 3. The solution is
		// three moves: right, down, left.
		Level level38 = new Level(
			38, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 0, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 1}, 
				new int[] {1, 1, 0, 2}, 
				new int[] {1, 2, 0, 3},
				new int[] {1, 1, 1, 0}, 
				new int[] {3, 1, 1, 1},
				new int[] {2, 1, 1, 2}, 
				new int[] {3, 1, 2, 0},
				new int[] {1, 1, 2, 3},
				new int[] {1, 2, 3, 3},
				new int[] {1, 2, 4, 1},
			},	//blocs
			new Direction[] { 
				Direction.right, Direction.down, Direction.left
			}	//solution				
		);
		// Id 38 lands at index 37.
		this.levels.Add (level38);
		
		// Id 39 has goal {2, 0} and ten bloc rows, with the last row {1, 1, 3, 4}. The solution is
		// eight moves.
		Level level39 = new Level(
			39, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 2, 0, 2}, 
				new int[] {2, 1, 2, 2},
				new int[] {1, 1, 4, 2}, 
				new int[] {3, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {3, 1, 0, 4},
				new int[] {1, 1, 3, 4},
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.up, Direction.left, Direction.left,
				Direction.down, Direction.right, Direction.right, Direction.left
			}	//solution				
		);
		// Id 39 lands at index 38.
		this.levels.Add (level39);
		
		// Id 40 is id 39 with only the last row widened to {2, 1, 3, 4}. That change lengthens the
		// listed solution to twelve moves.
		Level level40 = new Level(
			40, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 2, 0, 2}, 
				new int[] {2, 1, 2, 2},
				new int[] {1, 1, 4, 2}, 
				new int[] {3, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {3, 1, 0, 4},
				new int[] {2, 1, 3, 4},
			},	//blocs
			new Direction[] { 
				Direction.left, Direction.right, Direction.up, Direction.up,
				Direction.left, Direction.left, Direction.down, Direction.left,
				Direction.down, Direction.left, Direction.right, Direction.left
			}	//solution				
		);
		// Id 40 lands at index 39.
		this.levels.Add (level40);
		
		// Id 41 is id 40 with the third row set to {2, 1, 2, 1} and the fifth to {1, 1, 2, 2}. It
		// lists twenty-three moves, the longest explicit sequence in this method.
		Level level41 = new Level(
			41, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {2, 1, 2, 1},
				new int[] {1, 2, 0, 2}, 
				new int[] {1, 1, 2, 2},
				new int[] {1, 1, 4, 2}, 
				new int[] {3, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {3, 1, 0, 4},
				new int[] {2, 1, 3, 4},
			},	//blocs
			new Direction[] { 
				Direction.up, Direction.left, Direction.left, Direction.up,
				Direction.left, Direction.up, Direction.right, Direction.right,
				Direction.down, Direction.down, Direction.left, Direction.left,
				Direction.right, Direction.right, Direction.up, Direction.up,
				Direction.right, Direction.left, Direction.right, Direction.up,
				Direction.left, Direction.up, Direction.right
			}	//solution				
		);
		// Id 41 lands at index 40. It is the last entry whose solution lists named moves.
		this.levels.Add (level41);
		
		// Id 42 is id 41 with the fifth row back to {2, 1, 2, 2}. From here on, the solution
		// argument is an array created with only a length, here 47, so every entry holds
		// Direction's default value.
		Level level42 = new Level(
			42, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {2, 1, 2, 1},
				new int[] {1, 2, 0, 2}, 
				new int[] {2, 1, 2, 2},
				new int[] {1, 1, 4, 2}, 
				new int[] {3, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {3, 1, 0, 4},
				new int[] {2, 1, 3, 4},
			},	//blocs
			new Direction[47]	//solution				
		);
		// Id 42 lands at index 41.
		this.levels.Add (level42);
		
		// Id 43 has twelve bloc rows with goal {2, 0}, including {1, 3, 2, 2} and single-cell rows
		// at {3, 2}, {4, 2}, {1, 3}, {3, 3} and {4, 3}. The solution array has 81 default entries.
		Level level43 = new Level(
			43, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {2, 1, 2, 1},
				new int[] {1, 2, 0, 2}, 
				new int[] {1, 3, 2, 2},
				new int[] {1, 1, 3, 2}, 
				new int[] {1, 1, 4, 2},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[81]	//solution				
		);
		// Id 43 lands at index 42.
		this.levels.Add (level43);
		
		// Id 44 reuses id 43's twelve bloc rows unchanged and moves the goal to {1, 2}. The
		// solution array length drops from 81 to 21.
		Level level44 = new Level(
			44, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 1, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {2, 1, 2, 1},
				new int[] {1, 2, 0, 2}, 
				new int[] {1, 3, 2, 2},
				new int[] {1, 1, 3, 2}, 
				new int[] {1, 1, 4, 2},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[21]	//solution				
		);
		// Id 44 lands at index 43.
		this.levels.Add (level44);
		
		// Id 45 has goal {2, 0} and eleven bloc rows, with {2, 1, 3, 2} and {1, 1, 3, 1} in the
		// sixth and seventh positions. The solution array has 36 entries.
		Level level45 = new Level(
			45, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 2, 0, 2}, 
				new int[] {1, 3, 2, 2},
				new int[] {2, 1, 3, 2},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[36]	//solution				
		);
		// Id 45 lands at index 44.
		this.levels.Add (level45);
		
		// Id 46 reuses id 45's eleven bloc rows unchanged with the goal at {1, 2}. The solution
		// array has 10 entries.
		Level level46 = new Level(
			46, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 1, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 2, 0, 2}, 
				new int[] {1, 3, 2, 2},
				new int[] {2, 1, 3, 2},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[10]	//solution				
		);
		// Id 46 lands at index 45.
		this.levels.Add (level46);
		
		// Id 47 is id 46 with the fourth row changed from {1, 2, 0, 2} to {1, 3, 0, 1}. The goal
		// stays {1, 2}, and the array length is 21.
		Level level47 = new Level(
			47, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 1, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 3, 0, 1}, 
				new int[] {1, 3, 2, 2},
				new int[] {2, 1, 3, 2},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[21]	//solution				
		);
		// Id 47 lands at index 46.
		this.levels.Add (level47);
		
		// Id 48 reuses id 47's bloc rows unchanged with the goal moved to {2, 0}. The solution
		// array has 77 entries.
		Level level48 = new Level(
			48, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 3, 0, 1}, 
				new int[] {1, 3, 2, 2},
				new int[] {2, 1, 3, 2},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[77]	//solution				
		);
		// Id 48 lands at index 47.
		this.levels.Add (level48);
		
		// Id 49 is id 48 with the first two rows changed to {3, 1, 0, 0} and {1, 1, 4, 0}, and the
		// goal at {3, 0}. The array length is 62.
		Level level49 = new Level(
			49, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {3, 1, 0, 0}, 
				new int[] {1, 1, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 3, 0, 1}, 
				new int[] {1, 3, 2, 2},
				new int[] {2, 1, 3, 2},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[62]	//solution				
		);
		// Id 49 lands at index 48.
		this.levels.Add (level49);
		
		// Id 50 is id 49 with the sixth row set to {1, 2, 4, 2} and the ninth to {1, 1, 3, 3}, and
		// the goal at {4, 1}. The array length is 33.
		Level level50 = new Level(
			50, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 4, 1 }, //goal
			new int[][] { 
				new int[] {3, 1, 0, 0}, 
				new int[] {1, 1, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 3, 0, 1}, 
				new int[] {1, 3, 2, 2},
				new int[] {1, 2, 4, 2},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 3, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[33]	//solution				
		);
		// Id 50 lands at index 49.
		this.levels.Add (level50);
		
		// Id 51 reuses id 49's eleven bloc rows unchanged, not id 50's, with the goal at {3, 3}.
		// The array length is 40.
		Level level51 = new Level(
			51, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 3, 3 }, //goal
			new int[][] { 
				new int[] {3, 1, 0, 0}, 
				new int[] {1, 1, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 3, 0, 1}, 
				new int[] {1, 3, 2, 2},
				new int[] {2, 1, 3, 2},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[40]	//solution				
		);
		// Id 51 lands at index 50.
		this.levels.Add (level51);
		
		// Id 52 is id 50 with the first row shifted to {3, 1, 1, 0} and the goal at {0, 0}. The
		// array length is 19.
		Level level52 = new Level(
			52, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 0, 0 }, //goal
			new int[][] { 
				new int[] {3, 1, 1, 0}, 
				new int[] {1, 1, 4, 0}, 
				new int[] {1, 1, 2, 1},
				new int[] {1, 3, 0, 1}, 
				new int[] {1, 3, 2, 2},
				new int[] {1, 2, 4, 2},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 3, 3},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[19]	//solution				
		);
		// Id 52 lands at index 51.
		this.levels.Add (level52);
		
		// Id 53 uses twelve bloc rows: eight single-cell rows around {2, 2}, which is the goal,
		// plus four rows starting with 2 at the corners. The array length is 13.
		Level level53 = new Level(
			53, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 1}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 2, 3}, 
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 1, 2},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[13]	//solution				
		);
		// Id 53 lands at index 52.
		this.levels.Add (level53);
		
		// Id 54 keeps goal {2, 2} and has thirteen bloc rows, with single-cell rows at {0, 2} and
		// {4, 2} in the last two positions. The array length is 16.
		Level level54 = new Level(
			54, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 1}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 1},
				new int[] {1, 1, 3, 3},
				new int[] {1, 2, 2, 3}, 
				new int[] {1, 1, 1, 3},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4},
				new int[] {1, 1, 0, 2},
				new int[] {1, 1, 4, 2}
			},	//blocs
			new Direction[16]	//solution				
		);
		// Id 54 lands at index 53.
		this.levels.Add (level54);
		
		// Id 55 is id 54 with the second row changed from {1, 1, 2, 0} to {1, 1, 2, 2} and the
		// goal at {2, 0}. The array length is 24.
		Level level55 = new Level(
			55, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 1}, 
				new int[] {1, 1, 2, 2}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 1},
				new int[] {1, 1, 3, 3},
				new int[] {1, 2, 2, 3}, 
				new int[] {1, 1, 1, 3},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4},
				new int[] {1, 1, 0, 2},
				new int[] {1, 1, 4, 2}
			},	//blocs
			new Direction[24]	//solution				
		);
		// Id 55 lands at index 54.
		this.levels.Add (level55);
		
		// Id 56 is id 55 with the three rows {1, 1, 3, 3}, {1, 2, 2, 3} and {1, 1, 1, 3} replaced
		// by a single row {3, 1, 1, 3}, leaving eleven rows. The array length is 27.
		Level level56 = new Level(
			56, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 1}, 
				new int[] {1, 1, 2, 2}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 1},
				new int[] {3, 1, 1, 3},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4},
				new int[] {1, 1, 0, 2},
				new int[] {1, 1, 4, 2}
			},	//blocs
			new Direction[27]	//solution				
		);
		// Id 56 lands at index 55.
		this.levels.Add (level56);
		
		// Id 57 is id 56 with the second row changed to {1, 1, 2, 0} and the goal at {2, 2}. The
		// array length is 18.
		Level level57 = new Level(
			57, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 1}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 1},
				new int[] {3, 1, 1, 3},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4},
				new int[] {1, 1, 0, 2},
				new int[] {1, 1, 4, 2}
			},	//blocs
			new Direction[18]	//solution				
		);
		// Id 57 lands at index 56.
		this.levels.Add (level57);
		
		// Id 58 is id 57 with one row, {1, 1, 2, 4}, appended for twelve in all. The array length
		// jumps from 18 to 59.
		Level level58 = new Level(
			58, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 1}, 
				new int[] {1, 1, 2, 0}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 1},
				new int[] {3, 1, 1, 3},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4},
				new int[] {1, 1, 0, 2},
				new int[] {1, 1, 4, 2},
				new int[] {1, 1, 2, 4}
			},	//blocs
			new Direction[59]	//solution				
		);
		// Id 58 lands at index 57.
		this.levels.Add (level58);
		
		// Id 59 has goal {2, 2} and nine bloc rows, including {1, 3, 0, 2} and {1, 3, 4, 2}. Its
		// solution array has 158 entries.
		Level level59 = new Level(
			59, 	//id
			new int[] { 5, 5 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 1}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 1},
				new int[] {3, 1, 1, 3},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {1, 3, 0, 2},
				new int[] {1, 3, 4, 2},
				new int[] {2, 1, 2, 4}
			},	//blocs
			new Direction[158]	//solution				
		);
		// Id 59 lands at index 58, the last 5 by 5 entry.
		this.levels.Add (level59);
		
		// --- LEVEL 5 ---
		Level level60 = new Level(
			60, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 1}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 1},
				new int[] {3, 1, 1, 3},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {1, 3, 0, 2},
				new int[] {1, 3, 4, 2},
				new int[] {2, 1, 2, 4}
			},	//blocs
			new Direction[40]	//solution				
		);
		// Id 60, index 59, opens LEVEL 5. Its bloc rows and goal {2, 2} are exactly id 59's, but
		// the dimension is 6 by 6 and the array length is 40. The same rows therefore sit on a
		// larger grid.
		this.levels.Add (level60);
		
		// Id 61 copies id 53's twelve bloc rows and goal {2, 2} onto a 6 by 6 grid. The array
		// length is 11.
		Level level61 = new Level(
			61, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 1}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 2, 3}, 
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 1, 2},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[11]	//solution				
		);
		// Id 61 lands at index 60.
		this.levels.Add (level61);
		
		// Id 62 matches id 61 in dimension, goal and every bloc row. Only the id and the solution
		// array length, 9 instead of 11, differ.
		Level level62 = new Level(
			62, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 2, 2 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 1}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 2, 3}, 
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 1, 2},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 3, 0},
				new int[] {2, 1, 0, 4},
				new int[] {2, 1, 3, 4}
			},	//blocs
			new Direction[9]	//solution				
		);
		// Id 62 lands at index 61.
		this.levels.Add (level62);
		
		// Id 63 has goal {2, 0} and eleven bloc rows, including {2, 3, 1, 3} and {2, 2, 4, 4}. The
		// array length is 19.
		Level level63 = new Level(
			63, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {2, 3, 1, 3}, 
				new int[] {3, 1, 2, 2}, 
				new int[] {2, 1, 1, 1},
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 2, 3, 0},
				new int[] {2, 1, 4, 1},
				new int[] {3, 1, 3, 3},
				new int[] {1, 1, 0, 3},
				new int[] {1, 2, 0, 1},
				new int[] {2, 2, 4, 4},
				new int[] {1, 1, 5, 2}
			},	//blocs
			new Direction[19]	//solution				
		);
		// Id 63 lands at index 62.
		this.levels.Add (level63);
		
		// Id 64 is id 63 with the last row changed from {1, 1, 5, 2} to {1, 1, 2, 0} and the goal
		// at {5, 2}, which is on the grid's last index of 5. The array length is 3.
		Level level64 = new Level(
			64, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 5, 2 }, //goal
			new int[][] { 
				new int[] {2, 3, 1, 3}, 
				new int[] {3, 1, 2, 2}, 
				new int[] {2, 1, 1, 1},
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 2, 3, 0},
				new int[] {2, 1, 4, 1},
				new int[] {3, 1, 3, 3},
				new int[] {1, 1, 0, 3},
				new int[] {1, 2, 0, 1},
				new int[] {2, 2, 4, 4},
				new int[] {1, 1, 2, 0}
			},	//blocs
			new Direction[3]	//solution				
		);
		// Id 64 lands at index 63.
		this.levels.Add (level64);
		
		// Id 65 is id 64 with the last row widened to {2, 1, 1, 0} and {1, 1, 3, 5} appended, for
		// twelve rows. The goal stays {5, 2}, and the array length is 9.
		Level level65 = new Level(
			65, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 5, 2 }, //goal
			new int[][] { 
				new int[] {2, 3, 1, 3}, 
				new int[] {3, 1, 2, 2}, 
				new int[] {2, 1, 1, 1},
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 2, 3, 0},
				new int[] {2, 1, 4, 1},
				new int[] {3, 1, 3, 3},
				new int[] {1, 1, 0, 3},
				new int[] {1, 2, 0, 1},
				new int[] {2, 2, 4, 4},
				new int[] {2, 1, 1, 0},
				new int[] {1, 1, 3, 5},
			},	//blocs
			new Direction[9]	//solution				
		);
		// Id 65 lands at index 64.
		this.levels.Add (level65);
		
		// Id 66 reuses id 65's twelve bloc rows unchanged with the goal at {3, 4}. The array
		// length is 11.
		Level level66 = new Level(
			66, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 3, 4 }, //goal
			new int[][] { 
				new int[] {2, 3, 1, 3}, 
				new int[] {3, 1, 2, 2}, 
				new int[] {2, 1, 1, 1},
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 2, 3, 0},
				new int[] {2, 1, 4, 1},
				new int[] {3, 1, 3, 3},
				new int[] {1, 1, 0, 3},
				new int[] {1, 2, 0, 1},
				new int[] {2, 2, 4, 4},
				new int[] {2, 1, 1, 0},
				new int[] {1, 1, 3, 5},
			},	//blocs
			new Direction[11]	//solution				
		);
		// Id 66 lands at index 65.
		this.levels.Add (level66);
		
		// Id 67 is id 66 with the row {1, 1, 0, 0} removed and {3, 1, 3, 3} narrowed to {2, 1, 3,
		// 3}. The goal is {1, 2}, and the array length is 30.
		Level level67 = new Level(
			67, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 1, 2 }, //goal
			new int[][] { 
				new int[] {2, 3, 1, 3}, 
				new int[] {3, 1, 2, 2}, 
				new int[] {2, 1, 1, 1},
				new int[] {1, 2, 3, 0},
				new int[] {2, 1, 4, 1},
				new int[] {2, 1, 3, 3},
				new int[] {1, 1, 0, 3},
				new int[] {1, 2, 0, 1},
				new int[] {2, 2, 4, 4},
				new int[] {2, 1, 1, 0},
				new int[] {1, 1, 3, 5},
			},	//blocs
			new Direction[30]	//solution				
		);
		// Id 67 lands at index 66.
		this.levels.Add (level67);
		
		// Id 68 has goal {4, 1} and thirteen bloc rows, with {2, 3, 0, 3} and {2, 2, 4, 4}. Its
		// solution array has 154 entries.
		Level level68 = new Level(
			68, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 4, 1 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 2, 0}, 
				new int[] {1, 1, 3, 0},
				new int[] {1, 2, 5, 0},
				new int[] {1, 1, 3, 1}, 
				new int[] {2, 1, 1, 2},
				new int[] {3, 1, 3, 2},
				new int[] {2, 3, 0, 3},
				new int[] {2, 1, 2, 4},
				new int[] {1, 1, 4, 3},
				new int[] {1, 1, 5, 3},
				new int[] {1, 1, 3, 5},
				new int[] {2, 2, 4, 4}
			},	//blocs
			new Direction[154]	//solution				
		);
		// Id 68 lands at index 67.
		this.levels.Add (level68);
		
		// Id 69 is id 68 with {1, 1, 3, 0} widened to {2, 1, 3, 0} and {2, 1, 1, 2} split into {1,
		// 1, 1, 2} and {1, 1, 2, 2}, for fourteen rows. The array length is 50.
		Level level69 = new Level(
			69, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 4, 1 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 2, 0}, 
				new int[] {2, 1, 3, 0},
				new int[] {1, 2, 5, 0},
				new int[] {1, 1, 3, 1}, 
				new int[] {1, 1, 1, 2},
				new int[] {1, 1, 2, 2},
				new int[] {3, 1, 3, 2},
				new int[] {2, 3, 0, 3},
				new int[] {2, 1, 2, 4},
				new int[] {1, 1, 4, 3},
				new int[] {1, 1, 5, 3},
				new int[] {1, 1, 3, 5},
				new int[] {2, 2, 4, 4}
			},	//blocs
			new Direction[50]	//solution				
		);
		// Id 69 lands at index 68.
		this.levels.Add (level69);
		
		// Id 70 is id 69 with {1, 1, 4, 3} and {1, 1, 5, 3} merged into {2, 1, 4, 3}, for thirteen
		// rows. The goal stays {4, 1}, and the array length is 41.
		Level level70 = new Level(
			70, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 4, 1 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 2, 0}, 
				new int[] {2, 1, 3, 0},
				new int[] {1, 2, 5, 0},
				new int[] {1, 1, 3, 1}, 
				new int[] {1, 1, 1, 2},
				new int[] {1, 1, 2, 2},
				new int[] {3, 1, 3, 2},
				new int[] {2, 3, 0, 3},
				new int[] {2, 1, 2, 4},
				new int[] {2, 1, 4, 3},
				new int[] {1, 1, 3, 5},
				new int[] {2, 2, 4, 4}
			},	//blocs
			new Direction[41]	//solution				
		);
		// Id 70 lands at index 69.
		this.levels.Add (level70);
		
		// Id 71 is id 70 with {2, 1, 4, 3} and {2, 2, 4, 4} replaced by a single row {2, 3, 4, 3},
		// for twelve rows. The array length is 48.
		Level level71 = new Level(
			71, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 4, 1 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 2, 0}, 
				new int[] {2, 1, 3, 0},
				new int[] {1, 2, 5, 0},
				new int[] {1, 1, 3, 1}, 
				new int[] {1, 1, 1, 2},
				new int[] {1, 1, 2, 2},
				new int[] {3, 1, 3, 2},
				new int[] {2, 3, 0, 3},
				new int[] {2, 1, 2, 4},
				new int[] {1, 1, 3, 5},
				new int[] {2, 3, 4, 3}
			},	//blocs
			new Direction[48]	//solution				
		);
		// Id 71 lands at index 70.
		this.levels.Add (level71);
		
		// Id 72 keeps id 71's first four rows and goal {4, 1} but rearranges the middle, for
		// thirteen rows. Its solution array has 372 entries, the largest length in this method.
		Level level72 = new Level(
			72, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 4, 1 }, //goal
			new int[][] { 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 2, 2, 0}, 
				new int[] {2, 1, 3, 0},
				new int[] {1, 2, 5, 0},
				new int[] {2, 1, 0, 2}, 
				new int[] {1, 1, 2, 2},
				new int[] {2, 1, 4, 2},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 3, 3},
				new int[] {2, 3, 0, 3},
				new int[] {2, 1, 2, 4},
				new int[] {1, 1, 3, 5},
				new int[] {2, 3, 4, 3}
			},	//blocs
			new Direction[372]	//solution				
		);
		// Id 72 lands at index 71.
		this.levels.Add (level72);
		
		// Id 73 has goal {2, 0} and nineteen bloc rows, most of them single cells, with {3, 1, 2,
		// 2} in the middle. The array length is 68.
		Level level73 = new Level(
			73, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 0, 1}, 
				new int[] {1, 2, 1, 0},
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 0},
				new int[] {1, 1, 4, 0},
				new int[] {1, 1, 4, 1},
				new int[] {1, 2, 5, 0},
				new int[] {3, 1, 2, 2}, 
				new int[] {1, 1, 0, 3},
				new int[] {1, 1, 0, 4},
				new int[] {1, 2, 1, 3},
				new int[] {1, 1, 2, 4},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 5, 3},
				new int[] {1, 1, 5, 4}, 
				new int[] {1, 2, 4, 3},
				new int[] {3, 1, 0, 5},
				new int[] {3, 1, 3, 5}
			},	//blocs
			new Direction[68]	//solution				
		);
		// Id 73 lands at index 72.
		this.levels.Add (level73);
		
		// Id 74 is id 73 with only the ninth row changed from {3, 1, 2, 2} to {4, 1, 1, 2}. The
		// array length drops to 35.
		Level level74 = new Level(
			74, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0}, 
				new int[] {1, 1, 0, 1}, 
				new int[] {1, 2, 1, 0}, 
				new int[] {1, 1, 2, 1}, 
				new int[] {1, 2, 3, 0},
				new int[] {1, 1, 4, 0},
				new int[] {1, 1, 4, 1},
				new int[] {1, 2, 5, 0},
				new int[] {4, 1, 1, 2}, 
				new int[] {1, 1, 0, 3},
				new int[] {1, 1, 0, 4},
				new int[] {1, 2, 1, 3},
				new int[] {1, 1, 2, 4},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 5, 3},
				new int[] {1, 1, 5, 4}, 
				new int[] {1, 2, 4, 3},
				new int[] {3, 1, 0, 5},
				new int[] {3, 1, 3, 5}
			},	//blocs
			new Direction[35]	//solution				
		);
		// Id 74 lands at index 73.
		this.levels.Add (level74);
		
		// Id 75 keeps goal {2, 0} with thirteen bloc rows, including {4, 1, 1, 2} and {2, 3, 2,
		// 3}. The array length is 100.
		Level level75 = new Level(
			75, 	//id
			new int[] { 6, 6 },	//dimension
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0}, 
				new int[] {2, 1, 0, 1}, 
				new int[] {2, 1, 2, 1},
				new int[] {1, 1, 4, 0}, 
				new int[] {2, 1, 4, 1},
				new int[] {4, 1, 1, 2},
				new int[] {1, 1, 0, 3},
				new int[] {1, 2, 1, 3},
				new int[] {1, 1, 5, 3},
				new int[] {1, 2, 4, 3},
				new int[] {2, 1, 0, 5},
				new int[] {2, 1, 4, 5},
				new int[] {2, 3, 2, 3}
			},	//blocs
			new Direction[100]	//solution				
		);
		// Id 75 lands at index 74, the last 6 by 6 entry.
		this.levels.Add (level75);
		
		// Id 76 is the first 7 by 7 entry, with goal {3, 3} at the grid's centre index. It has
		// fourteen bloc rows, including {5, 1, 1, 2} and {3, 3, 2, 4}, and the array length is 71.
		Level level76 = new Level(
			76, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 3 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0}, 
				new int[] {2, 1, 0, 1}, 
				new int[] {1, 1, 3, 0},
				new int[] {1, 1, 5, 0},
				new int[] {2, 1, 5, 1}, 
				new int[] {1, 1, 3, 1},
				new int[] {5, 1, 1, 2},
				new int[] {1, 1, 0, 3},
				new int[] {1, 2, 1, 3},
				new int[] {1, 1, 6, 3},
				new int[] {1, 2, 5, 3},
				new int[] {2, 2, 0, 5},
				new int[] {2, 2, 5, 5},
				new int[] {3, 3, 2, 4}
			},	//blocs
			new Direction[71]	//solution				
		);
		// Id 76 lands at index 75.
		this.levels.Add (level76);
		
		// Id 77 is id 76 with the third row moved from {1, 1, 3, 0} to {1, 1, 3, 3}, and the goal
		// at {3, 0}. The array length is 65.
		Level level77 = new Level(
			77, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0}, 
				new int[] {2, 1, 0, 1}, 
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 5, 0},
				new int[] {2, 1, 5, 1}, 
				new int[] {1, 1, 3, 1},
				new int[] {5, 1, 1, 2},
				new int[] {1, 1, 0, 3},
				new int[] {1, 2, 1, 3},
				new int[] {1, 1, 6, 3},
				new int[] {1, 2, 5, 3},
				new int[] {2, 2, 0, 5},
				new int[] {2, 2, 5, 5},
				new int[] {3, 3, 2, 4}
			},	//blocs
			new Direction[65]	//solution				
		);
		// Id 77 lands at index 76.
		this.levels.Add (level77);
		
		// Id 78 has goal {3, 3} and twelve bloc rows laid out in pairs, for example {3, 1, 0, 3}
		// with {3, 1, 4, 3} and {1, 2, 0, 5} with {1, 2, 6, 5}. The array length is 41.
		Level level78 = new Level(
			78, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 3 }, //goal
			new int[][] { 
				new int[] {3, 1, 0, 3}, 
				new int[] {3, 1, 4, 3},
				new int[] {1, 3, 3, 0},
				new int[] {1, 3, 3, 4}, 
				new int[] {2, 2, 1, 4},
				new int[] {2, 2, 4, 4},
				new int[] {2, 2, 1, 1},
				new int[] {2, 2, 4, 1},
				new int[] {1, 2, 0, 5},
				new int[] {1, 2, 6, 5},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}
			},	//blocs
			new Direction[41]	//solution				
		);
		// Id 78 lands at index 77.
		this.levels.Add (level78);
		
		// Id 79 is id 78 with {2, 2, 1, 4} and {2, 2, 4, 4} narrowed to {2, 1, 1, 4} and {2, 1, 4,
		// 4}, and the goal at {4, 0}. The array length is 20.
		Level level79 = new Level(
			79, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 4, 0 }, //goal
			new int[][] { 
				new int[] {3, 1, 0, 3}, 
				new int[] {3, 1, 4, 3},
				new int[] {1, 3, 3, 0},
				new int[] {1, 3, 3, 4}, 
				new int[] {2, 1, 1, 4},
				new int[] {2, 1, 4, 4},
				new int[] {2, 2, 1, 1},
				new int[] {2, 2, 4, 1},
				new int[] {1, 2, 0, 5},
				new int[] {1, 2, 6, 5},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}
			},	//blocs
			new Direction[20]	//solution				
		);
		// Id 79 lands at index 78.
		this.levels.Add (level79);
		
		// Id 80 is id 79 with {1, 3, 3, 0} replaced by {1, 2, 3, 1}, plus {1, 1, 2, 0} and {1, 1,
		// 4, 0} appended, for fourteen rows. The goal is {3, 0}, and the array length is 22.
		Level level80 = new Level(
			80, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {3, 1, 0, 3}, 
				new int[] {3, 1, 4, 3},
				new int[] {1, 2, 3, 1},
				new int[] {1, 3, 3, 4}, 
				new int[] {2, 1, 1, 4},
				new int[] {2, 1, 4, 4},
				new int[] {2, 2, 1, 1},
				new int[] {2, 2, 4, 1},
				new int[] {1, 2, 0, 5},
				new int[] {1, 2, 6, 5},
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0},
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
			},	//blocs
			new Direction[22]	//solution				
		);
		// Id 80 lands at index 79.
		this.levels.Add (level80);
		
		// Id 81 keeps goal {3, 0} with sixteen bloc rows, including the tall rows {1, 5, 0, 1} and
		// {1, 5, 6, 1} at the end. The array length is 16.
		Level level81 = new Level(
			81, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {1, 3, 3, 1},
				new int[] {1, 1, 2, 2},
				new int[] {1, 1, 4, 2},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {2, 1, 1, 5},
				new int[] {2, 1, 4, 5},
				new int[] {3, 1, 2, 4},
				new int[] {1, 5, 0, 1},
				new int[] {1, 5, 6, 1},
			},	//blocs
			new Direction[16]	//solution				
		);
		// Id 81 lands at index 80.
		this.levels.Add (level81);
		
		// Id 82 is id 81 with {1, 2, 3, 5} appended, for seventeen rows. The array length is 40.
		Level level82 = new Level(
			82, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {1, 3, 3, 1},
				new int[] {1, 1, 2, 2},
				new int[] {1, 1, 4, 2},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {2, 1, 1, 5},
				new int[] {2, 1, 4, 5},
				new int[] {3, 1, 2, 4},
				new int[] {1, 5, 0, 1},
				new int[] {1, 5, 6, 1},
				new int[] {1, 2, 3, 5}
			},	//blocs
			new Direction[40]	//solution				
		);
		// Id 82 lands at index 81.
		this.levels.Add (level82);
		
		// Id 83 is id 81 with {3, 1, 2, 6} appended instead, again seventeen rows. The array
		// length is 60.
		Level level83 = new Level(
			83, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {1, 3, 3, 1},
				new int[] {1, 1, 2, 2},
				new int[] {1, 1, 4, 2},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {2, 1, 1, 5},
				new int[] {2, 1, 4, 5},
				new int[] {3, 1, 2, 4},
				new int[] {1, 5, 0, 1},
				new int[] {1, 5, 6, 1},
				new int[] {3, 1, 2, 6}
			},	//blocs
			new Direction[60]	//solution				
		);
		// Id 83 lands at index 82.
		this.levels.Add (level83);
		
		// Id 84 is id 83 with {1, 1, 1, 3}, {1, 1, 5, 3} and {1, 1, 3, 5} appended, for twenty
		// rows. The array length is 53.
		Level level84 = new Level(
			84, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {1, 3, 3, 1},
				new int[] {1, 1, 2, 2},
				new int[] {1, 1, 4, 2},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {2, 1, 1, 5},
				new int[] {2, 1, 4, 5},
				new int[] {3, 1, 2, 4},
				new int[] {1, 5, 0, 1},
				new int[] {1, 5, 6, 1},
				new int[] {3, 1, 2, 6},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 5, 3},
				new int[] {1, 1, 3, 5}
			},	//blocs
			new Direction[53]	//solution				
		);
		// Id 84 lands at index 83.
		this.levels.Add (level84);
		
		// Id 85 keeps id 81's first fourteen rows, then splits the two tall rows into four {1, 2,
		// ...} rows and adds others, for twenty-two rows in all. The array length is 78.
		Level level85 = new Level(
			85, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {1, 3, 3, 1},
				new int[] {1, 1, 2, 2},
				new int[] {1, 1, 4, 2},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {2, 1, 1, 5},
				new int[] {2, 1, 4, 5},
				new int[] {3, 1, 2, 4},
				new int[] {1, 2, 0, 1},
				new int[] {1, 2, 6, 1},
				new int[] {1, 2, 0, 4},
				new int[] {1, 2, 6, 4},
				new int[] {3, 1, 2, 6},
				new int[] {2, 1, 0, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 1, 3, 5},
			},	//blocs
			new Direction[78]	//solution				
		);
		// Id 85 lands at index 84.
		this.levels.Add (level85);
		
		// Id 86 keeps goal {3, 0} with seventeen bloc rows, including a {3, 3, 2, 2} row in the
		// middle. Its array length is 110.
		Level level86 = new Level(
			86, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {3, 3, 2, 2},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {2, 1, 1, 5},
				new int[] {2, 1, 4, 5},
				new int[] {1, 2, 0, 1},
				new int[] {1, 2, 6, 1},
				new int[] {1, 2, 0, 4},
				new int[] {1, 2, 6, 4},
				new int[] {2, 1, 0, 3},
				new int[] {2, 1, 5, 3},
			},	//blocs
			new Direction[110]	//solution				
		);
		// Id 86 lands at index 85.
		this.levels.Add (level86);

		// Id 87 has goal {3, 0} and fifteen bloc rows, including {2, 3, 1, 2}, {2, 3, 4, 2}, {1,
		// 3, 0, 2} and {1, 3, 6, 2}. The array length is 70.
		Level level87 = new Level(
			87, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 3, 1, 2},
				new int[] {2, 3, 4, 2}, 
				new int[] {1, 3, 0, 2},
				new int[] {1, 3, 6, 2},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {1, 1, 0, 0},
				new int[] {1, 1, 6, 0},
				new int[] {1, 1, 3, 1},
				new int[] {3, 1, 0, 6},
				new int[] {3, 1, 4, 5},
				new int[] {1, 1, 2, 5},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 4, 6}
			},	//blocs
			new Direction[70]	//solution				
		);
		// Id 87 lands at index 86.
		this.levels.Add (level87);
		
		// Id 88 keeps goal {3, 0} and lists thirty-nine bloc rows, most of them single cells {1,
		// 1, x, y} covering much of the 7 by 7 grid. The array length is 30.
		Level level88 = new Level(
			88, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0},
				new int[] {1, 1, 1, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {1, 1, 5, 0},
				new int[] {1, 1, 6, 0},
				new int[] {1, 1, 0, 1},
				new int[] {1, 1, 1, 1},
				new int[] {1, 1, 2, 1},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 4, 1},
				new int[] {1, 1, 5, 1},
				new int[] {1, 1, 6, 1},
				new int[] {1, 2, 0, 2},
				new int[] {1, 1, 1, 2},
				new int[] {1, 1, 3, 2},
				new int[] {1, 1, 4, 2},
				new int[] {1, 1, 5, 2},
				new int[] {1, 1, 6, 2},
				new int[] {1, 1, 1, 3},
				new int[] {1, 1, 3, 3},
				new int[] {1, 1, 4, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 1, 0, 4},
				new int[] {1, 1, 1, 4},
				new int[] {1, 1, 2, 4},
				new int[] {1, 1, 3, 4},
				new int[] {1, 3, 4, 4},
				new int[] {1, 1, 5, 4},
				new int[] {1, 1, 6, 4},
				new int[] {1, 1, 0, 5},
				new int[] {3, 1, 1, 5},
				new int[] {1, 1, 5, 5},
				new int[] {1, 1, 6, 5},
				new int[] {1, 1, 0, 6},
				new int[] {1, 1, 1, 6},
				new int[] {1, 1, 2, 6},
				new int[] {1, 1, 3, 6},
				new int[] {1, 1, 5, 6}
			},	//blocs
			new Direction[30]	//solution				
		);
		// Id 88 lands at index 87. No blank line separates it from the next constructor, but order
		// is unaffected.
		this.levels.Add (level88);
		// Id 89 has thirty-four rows in the same style as id 88, with {2, 2, 3, 2} in place of
		// some single cells in row 2. The array length is 60.
		Level level89 = new Level(
			89, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0},
				new int[] {1, 1, 1, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {1, 1, 5, 0},
				new int[] {1, 1, 0, 1},
				new int[] {1, 1, 1, 1},
				new int[] {1, 1, 2, 1},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 4, 1},
				new int[] {1, 1, 5, 1},
				new int[] {1, 1, 6, 1},
				new int[] {1, 2, 0, 2},
				new int[] {1, 1, 1, 2},
				new int[] {2, 2, 3, 2},
				new int[] {1, 1, 5, 2},
				new int[] {1, 1, 6, 2},
				new int[] {1, 1, 1, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 1, 0, 4},
				new int[] {1, 1, 1, 4},
				new int[] {1, 1, 2, 4},
				new int[] {1, 1, 3, 4},
				new int[] {1, 3, 4, 4},
				new int[] {1, 1, 5, 4},
				new int[] {1, 1, 6, 4},
				new int[] {1, 1, 0, 5},
				new int[] {3, 1, 1, 5},
				new int[] {1, 1, 5, 5},
				new int[] {1, 1, 6, 5},
				new int[] {1, 1, 1, 6},
				new int[] {1, 1, 2, 6},
				new int[] {1, 1, 3, 6},
				new int[] {1, 1, 5, 6}
			},	//blocs
			new Direction[60]	//solution				
		);
		// Id 89 lands at index 88.
		this.levels.Add (level89);
		// Id 90 is id 89 with {1, 1, 1, 4}, {1, 1, 2, 4} and {1, 1, 3, 4} replaced by {2, 1, 1,
		// 4}, for thirty-two rows. The array length stays 60.
		Level level90 = new Level(
			90, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0},
				new int[] {1, 1, 1, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {1, 1, 5, 0},
				new int[] {1, 1, 0, 1},
				new int[] {1, 1, 1, 1},
				new int[] {1, 1, 2, 1},
				new int[] {1, 1, 3, 1},
				new int[] {1, 1, 4, 1},
				new int[] {1, 1, 5, 1},
				new int[] {1, 1, 6, 1},
				new int[] {1, 2, 0, 2},
				new int[] {1, 1, 1, 2},
				new int[] {2, 2, 3, 2},
				new int[] {1, 1, 5, 2},
				new int[] {1, 1, 6, 2},
				new int[] {1, 1, 1, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 1, 0, 4},
				new int[] {2, 1, 1, 4},
				new int[] {1, 3, 4, 4},
				new int[] {1, 1, 5, 4},
				new int[] {1, 1, 6, 4},
				new int[] {1, 1, 0, 5},
				new int[] {3, 1, 1, 5},
				new int[] {1, 1, 5, 5},
				new int[] {1, 1, 6, 5},
				new int[] {1, 1, 1, 6},
				new int[] {1, 1, 2, 6},
				new int[] {1, 1, 3, 6},
				new int[] {1, 1, 5, 6}
			},	//blocs
			new Direction[60]	//solution				
		);
		// Id 90 lands at index 89.
		this.levels.Add (level90);
		
		// Id 91 is id 90 with {1, 1, 1, 1}, {1, 1, 2, 1} and {1, 1, 3, 1} replaced by {3, 1, 1,
		// 1}, for thirty rows. The array length is 84.
		Level level91 = new Level(
			91, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 0, 0},
				new int[] {1, 1, 1, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {1, 1, 5, 0},
				new int[] {1, 1, 0, 1},
				new int[] {3, 1, 1, 1},
				new int[] {1, 1, 4, 1},
				new int[] {1, 1, 5, 1},
				new int[] {1, 1, 6, 1},
				new int[] {1, 2, 0, 2},
				new int[] {1, 1, 1, 2},
				new int[] {2, 2, 3, 2},
				new int[] {1, 1, 5, 2},
				new int[] {1, 1, 6, 2},
				new int[] {1, 1, 1, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 1, 0, 4},
				new int[] {2, 1, 1, 4},
				new int[] {1, 3, 4, 4},
				new int[] {1, 1, 5, 4},
				new int[] {1, 1, 6, 4},
				new int[] {1, 1, 0, 5},
				new int[] {3, 1, 1, 5},
				new int[] {1, 1, 5, 5},
				new int[] {1, 1, 6, 5},
				new int[] {1, 1, 1, 6},
				new int[] {1, 1, 2, 6},
				new int[] {1, 1, 3, 6},
				new int[] {1, 1, 5, 6}
			},	//blocs
			new Direction[84]	//solution				
		);
		// Id 91 lands at index 90.
		this.levels.Add (level91);
		
		// Id 92 has goal {3, 0} and seventeen bloc rows with a {3, 3, 2, 4} row. The array length
		// is 14.
		Level level92 = new Level(
			92, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {3, 3, 2, 4},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {1, 1, 1, 5},
				new int[] {1, 1, 5, 5},
				new int[] {1, 2, 0, 1},
				new int[] {1, 2, 6, 1},
				new int[] {1, 2, 0, 4},
				new int[] {1, 2, 6, 4},
				new int[] {2, 1, 0, 3},
				new int[] {2, 1, 5, 3}
			},	//blocs
			new Direction[14]	//solution				
		);
		// Id 92 lands at index 91.
		this.levels.Add (level92);
		
		// Id 93 is id 92 with {1, 3, 3, 1} appended, for eighteen rows. The array length jumps
		// from 14 to 218.
		Level level93 = new Level(
			93, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 0 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {3, 3, 2, 4},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {1, 1, 1, 5},
				new int[] {1, 1, 5, 5},
				new int[] {1, 2, 0, 1},
				new int[] {1, 2, 6, 1},
				new int[] {1, 2, 0, 4},
				new int[] {1, 2, 6, 4},
				new int[] {2, 1, 0, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 3, 3, 1},
			},	//blocs
			new Direction[218]	//solution				
		);
		// Id 93 lands at index 92.
		this.levels.Add (level93);
		
		// Id 94 is id 92 with {1, 3, 3, 0} appended instead, and the goal at {3, 3}. The array
		// length is 100.
		Level level94 = new Level(
			94, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 3 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {3, 3, 2, 4},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {1, 1, 1, 5},
				new int[] {1, 1, 5, 5},
				new int[] {1, 2, 0, 1},
				new int[] {1, 2, 6, 1},
				new int[] {1, 2, 0, 4},
				new int[] {1, 2, 6, 4},
				new int[] {2, 1, 0, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 3, 3, 0},
			},	//blocs
			new Direction[100]	//solution				
		);
		// Id 94 lands at index 93.
		this.levels.Add (level94);

		// Id 95 has goal {0, 0} and seventeen bloc rows, ending with {1, 3, 3, 0}. The third row
		// is {1, 1, 2, 0}, and the array length is 25.
		Level level95 = new Level(
			95, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 0, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 2, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {3, 3, 2, 4},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {1, 1, 6, 5},
				new int[] {1, 2, 0, 1},
				new int[] {1, 2, 6, 1},
				new int[] {2, 2, 0, 4},
				new int[] {1, 2, 5, 4},
				new int[] {2, 1, 0, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 3, 3, 0},
			},	//blocs
			new Direction[25]	//solution				
		);
		// Id 95 lands at index 94.
		this.levels.Add (level95);
		
		
		// Id 96 is id 95 with the third row moved from {1, 1, 2, 0} to {1, 1, 0, 0} and the goal
		// at {2, 0}. The array length is 100.
		Level level96 = new Level(
			96, //id
			new int[] { 7, 7 }, //dimensions
			new int[] { 2, 0 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {1, 1, 0, 0},
				new int[] {1, 1, 4, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {3, 3, 2, 4},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {1, 1, 6, 5},
				new int[] {1, 2, 0, 1},
				new int[] {1, 2, 6, 1},
				new int[] {2, 2, 0, 4},
				new int[] {1, 2, 5, 4},
				new int[] {2, 1, 0, 3},
				new int[] {2, 1, 5, 3},
				new int[] {1, 3, 3, 0}
			},	//blocs
			new Direction[100]	//solution
		);
		// Id 96 lands at index 95.
		this.levels.Add (level96);
		
		// Id 97 has goal {3, 5} and fourteen bloc rows, with {3, 1, 2, 0} in the top row and the
		// tall rows {1, 5, 0, 1} and {1, 5, 6, 1}. The array length is 53.
		Level level97 = new Level(
			97, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 5 }, //goal
			new int[][] { 
				new int[] {2, 1, 0, 0},
				new int[] {2, 1, 5, 0}, 
				new int[] {3, 1, 2, 0},
				new int[] {2, 1, 1, 1},
				new int[] {2, 1, 4, 1},
				new int[] {1, 3, 3, 1},
				new int[] {2, 1, 0, 6},
				new int[] {2, 1, 5, 6},
				new int[] {2, 1, 1, 5},
				new int[] {2, 1, 4, 5},
				new int[] {3, 1, 2, 4},
				new int[] {1, 5, 0, 1},
				new int[] {1, 5, 6, 1},
				new int[] {3, 1, 2, 6},
			},	//blocs
			new Direction[53]	//solution				
		);
		// Id 97 lands at index 96.
		this.levels.Add (level97);
		
		// Id 98 has goal {1, 2} and thirteen bloc rows, sharing its last six rows, from {1, 2, 1,
		// 3} to {3, 3, 2, 4}, with id 76. The array length is 100.
		Level level98 = new Level(
			98, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 1, 2 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0},
				new int[] {1, 3, 0, 1}, 
				new int[] {1, 1, 3, 0},
				new int[] {1, 1, 5, 0},
				new int[] {2, 1, 5, 1},
				new int[] {1, 1, 3, 1},
				new int[] {3, 1, 2, 2},
				new int[] {1, 2, 1, 3},
				new int[] {1, 1, 6, 3},
				new int[] {1, 2, 5, 3},
				new int[] {2, 2, 0, 5},
				new int[] {2, 2, 5, 5},
				new int[] {3, 3, 2, 4}
			},	//blocs
			new Direction[100]	//solution				
		);
		// Id 98 lands at index 97.
		this.levels.Add (level98);
		
		// Id 99 is id 98 with {1, 3, 0, 1} replaced by {1, 2, 0, 0} and {1, 3, 0, 2}, for fourteen
		// rows. The goal stays {1, 2}, and the array length is 70.
		Level level99 = new Level(
			99, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 1, 2 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0},
				new int[] {1, 2, 0, 0},
				new int[] {1, 3, 0, 2},
				new int[] {1, 1, 3, 0},
				new int[] {1, 1, 5, 0},
				new int[] {2, 1, 5, 1},
				new int[] {1, 1, 3, 1},
				new int[] {3, 1, 2, 2},
				new int[] {1, 2, 1, 3},
				new int[] {1, 1, 6, 3},
				new int[] {1, 2, 5, 3},
				new int[] {2, 2, 0, 5},
				new int[] {2, 2, 5, 5},
				new int[] {3, 3, 2, 4},
			},	//blocs
			new Direction[70]	//solution				
		);
		// Id 99 lands at index 98.
		this.levels.Add (level99);
		
		// Id 100 is id 99 with {1, 1, 3, 0} and {1, 1, 3, 1} dropped, {1, 1, 2, 3} and {1, 1, 4,
		// 3} added, and {1, 1, 6, 3} stretched to {1, 3, 6, 2}. The goal is {3, 1}, and the array
		// length is 98.
		Level level100 = new Level(
			100, 	//id
			new int[] { 7, 7 },	//dimension
			new int[] { 3, 1 }, //goal
			new int[][] { 
				new int[] {1, 1, 1, 0},
				new int[] {1, 2, 0, 0},
				new int[] {1, 3, 0, 2},
				new int[] {1, 1, 5, 0},
				new int[] {2, 1, 5, 1},
				new int[] {1, 1, 2, 3},
				new int[] {1, 1, 4, 3},
				new int[] {3, 1, 2, 2},
				new int[] {1, 2, 1, 3},
				new int[] {1, 3, 6, 2},
				new int[] {1, 2, 5, 3},
				new int[] {2, 2, 0, 5},
				new int[] {2, 2, 5, 5},
				new int[] {3, 3, 2, 4},
			},	//blocs
			new Direction[98]	//solution				
		);
		// Id 100 is the final Add, at index 99, so a completed initLevels leaves exactly 100
		// entries. New levels appended after this line keep the index equals id minus one rule
		// only if their ids continue from 101.
		this.levels.Add (level100);
	
	}
	
}
