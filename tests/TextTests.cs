/*
 * Checks that the level and move labels in the HUD change with CurrentCulture, in French and
 * British English.
 */
using System.Globalization;
using Xunit;

public class TextTests : HostTest
{
    [Theory]
    [InlineData("fr-FR", "Niveau: Niveau 1", "Coups: Coups : 1")]
    [InlineData("en-GB", "Niveau: Level 1", "Coups: Moves: 1")]
    public void TheLevelHudFollowsTheSystemLanguage(string culture, string level, string moves)
    {
        // The culture is restored in finally so that later tests run under the original one even
        // if an assertion fails.
        CultureInfo saved = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo(culture);
        try
        {
            Play(1);
            string hud = Run("right");
            Assert.Contains(level, hud);
            Assert.Contains(moves, hud);
        }
        finally { CultureInfo.CurrentCulture = saved; }
    }
}
