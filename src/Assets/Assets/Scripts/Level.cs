using UnityEngine;

namespace Assets.Assets.Scripts
{
    /// <summary>
    /// Level.
    /// gerer chaque niveau
    /// </summary>
    [System.Serializable]
    public class Level
    {
        /// <summary>
        /// The niveau.
        /// </summary>
        private int niveau;
        /// <summary>
        /// The size tab.
        /// (longueur,hauteur)
        /// </summary>
        private int[] tabSize;
        /// <summary>
        /// The player position.
        /// (x,y)
        /// </summary>
        private int[] playerPosition;
        /// <summary>
        /// The tiles coords.
        /// (x,y)
        /// </summary>
        private int[][] tilesCoords;
        /// <summary>
        /// The m soluce.
        /// indique la sequence d'input pour le niveau
        /// </summary>
        private Direction[] mSoluce;

        /// <summary>
        /// The intervalles.
        /// indique le moment ou le personnage change de bonus
        /// </summary>
        private int[] intervalles;
        
        /// <summary>
        /// The bonus tile coords.
        /// les coordonees de la tuile bonus (utilisée par l'abronaute)
        /// </summary>
        private int[] bonusTileCoords;
        /// <summary>
        /// Coordonnees des case qui doivent etre de type bonus (utiliser par le mode aube)
        /// </summary>
        private int[][] bonusGridCase;
		/// <summary>
		/// Indique si les enemis sont presents
		/// </summary>
        private bool isEnemy;
        /// <summary>
        /// Coordonnees des case ou se trouve le monstre
        /// </summary>
        private int[][] mEnemyCoords;

        /// <summary>
        /// The signes.
        /// </summary>
        private int[][] mSignsCoords;

        /// <summary>
        /// The final case.
        /// </summary>
        private int[] mFinalCase;

        /// <summary>
        /// Initializes a new instance of the <see cref="Level"/> class.
        /// Niveau qui ne contienne pas de bonus
        /// </summary>
        /// <param name="level">Level.</param>
        /// <param name="sizeTab">Size tab.</param>
        /// <param name="position">Position.</param>
        /// <param name="coords">Coords.</param>
        /// <param name="soluce">Soluce.</param>
        public Level(int level, int[] sizeTab, int[] position, int[][] coords, Direction[] soluce)
        {
            // The enemy, sign and final-case fields are left at their defaults, so their getters
            // return null or false.
            niveau = level;
            tabSize = sizeTab;
            playerPosition = position;
            tilesCoords = coords;
            mSoluce = soluce;
            bonusGridCase = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Level"/> class.
        /// Niveau avec bonus
        /// </summary>
        /// <param name="level">Level.</param>
        /// <param name="sizeTab">Size tab.</param>
        /// <param name="position">Position.</param>
        /// <param name="coords">Coords.</param>
        /// <param name="soluce">Soluce.</param>
        /// <param name="bonusCase">Bonus case.</param>
        public Level(int level, int[] sizeTab, int[] position, int[][] coords, Direction[] soluce, int[][] bonusCase)
        {
            // Enemy, sign and final-case fields stay unset here.
            niveau = level;
            tabSize = sizeTab;
            playerPosition = position;
            tilesCoords = coords;
            mSoluce = soluce;
            bonusGridCase = bonusCase;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Level"/> class.
        /// Niveau avec des enemis
        /// </summary>
        /// <param name="level">Level.</param>
        /// <param name="sizeTab">Size tab.</param>
        /// <param name="position">Position.</param>
        /// <param name="coords">Coords.</param>
        /// <param name="soluce">Soluce.</param>
        /// <param name="enemy">If set to <c>true</c> enemy.</param>
        /// <param name="enemyCoords">Coords enemy.</param>
        public Level(int level, int[] sizeTab, int[] position, int[][] coords, Direction[] soluce, bool enemy, int[][] enemyCoords )
        {
            // bonusGridCase, sign and final-case fields stay null with this constructor.
            niveau = level;
            tabSize = sizeTab;
            playerPosition = position;
            tilesCoords = coords;
            mSoluce = soluce;
            isEnemy = enemy;
            mEnemyCoords = enemyCoords;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Level"/> class.
        /// Niveau avec enemis et bonus
        /// </summary>
        /// <param name="level">Level.</param>
        /// <param name="sizeTab">Size tab.</param>
        /// <param name="position">Position.</param>
        /// <param name="coords">Coords.</param>
        /// <param name="soluce">Soluce.</param>
        /// <param name="bonusCase">Bonus case.</param>
        /// <param name="enemy">If set to <c>true</c> enemy.</param>
        /// <param name="enemyCoords">Coords enemy.</param>
        public Level(int level, int[] sizeTab, int[] position, int[][] coords, Direction[] soluce, int[][] bonusCase, bool enemy, int[][] enemyCoords)
        {
            // Only sign and final-case fields stay null with this constructor.
            niveau = level;
            tabSize = sizeTab;
            playerPosition = position;
            tilesCoords = coords;
            mSoluce = soluce;
            bonusGridCase = bonusCase;
            isEnemy = enemy;
            mEnemyCoords = enemyCoords;
        }

        /// <summary>
        /// Constructeur pour le tutoriel ou l'idée est pas de faire passer le niveau si le joueur n'a pas ramasse tous les signes
        /// </summary>
        /// <param name="level">Niveau</param>
        /// <param name="sizeTab">taile du tableau</param>
        /// <param name="position">Position du joueur</param>
        /// <param name="coords">Cooddonnees des tuiles</param>
        /// <param name="soluce">Soluce du niveau</param>
        /// <param name="bonusCase">Cases bonus si existantes.</param>
        /// <param name="signsCoords">Cases des signes</param>
        /// <param name="finalCase">Derniere case en haut a droite par exemple</param>
        public Level(int level, int[] sizeTab, int[] position, int[][] coords, Direction[] soluce, int[][] bonusCase, int[][] signsCoords, int[] finalCase)
        {
            // isEnemy stays false and mEnemyCoords null with this constructor.
            niveau = level;
            tabSize = sizeTab;
            playerPosition = position;
            tilesCoords = coords;
            mSoluce = soluce;
            bonusGridCase = bonusCase;
            mSignsCoords = signsCoords;
            mFinalCase = finalCase;
        }
    
        /// <summary>
        /// Gets the size tab.
        /// </summary>
        /// <returns>The size tab.</returns>
        public int[] getTabSize()
        {
            // The stored arrays are returned as they are, so changes made by callers also change
            // the level.
            return tabSize;
        }

        /// <summary>
        /// Gets the player position.
        /// </summary>
        /// <returns>The player position.</returns>
        public int[] getPlayerPosition()
        {
            return playerPosition;
        }

        /// <summary>
        /// Gets the tiles coords.
        /// </summary>
        /// <returns>The tiles coords.</returns>
        public int[][] getTilesCoords()
        {
            return tilesCoords;
        }

        /// <summary>
        /// Gets the soluce.
        /// </summary>
        /// <returns>The soluce.</returns>
        public Direction[] getSoluce()
        {
            // Its length is the move count that showstars compares with the player's score.
            return mSoluce;
        }

        /// <summary>
        /// Gets the niveau.
        /// </summary>
        /// <returns>The niveau.</returns>
        public int getNiveau()
        {
            return niveau;
        }

        /// <summary>
        /// Gets the bonus grid case.
        /// </summary>
        /// <returns>The bonus grid case.</returns>
        public int[][] getBonusGridCase()
        {
            return bonusGridCase;
        }

        /// <summary>
        /// Gets the enemy coords.
        /// </summary>
        /// <returns>The enemy coords.</returns>
        public int[][] getEnemyCoords()
        {
            return mEnemyCoords;
        }

        /// <summary>
        /// Enemis the present.
        /// </summary>
        /// <returns><c>true</c>, if present was enemied, <c>false</c> otherwise.</returns>
        public bool enemisPresent()
        {
            return isEnemy;
        }

        /// <summary>
        /// Gets the signs coords.
        /// </summary>
        /// <returns>The signs coords.</returns>
        public int[][] getSignsCoords()
        {
            return mSignsCoords;
        }

        /// <summary>
        /// Gets the final case.
        /// </summary>
        /// <returns>The final case.</returns>
        public int[] getFinalcase()
        {
            return mFinalCase;
        }
    }
}
