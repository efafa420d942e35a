using System.Globalization;
using UnityEngine;
using Xunit;

public class TextTests : EngineTest
{
    [Theory]
    [InlineData("fr-FR", "Niveau 3", "Coups : 5")]
    [InlineData("en-GB", "Level 3", "Moves: 5")]
    [InlineData("de-DE", "Level 3", "Moves: 5")]
    public void TextsFollowTheSystemLanguage(string culture, string level, string moves)
    {
        CultureInfo saved = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo(culture);
        try
        {
            Langue langue = new GameObject("texts").AddComponent<Langue>();
            Frames(1);
            Assert.Equal(level, langue.ResourceString("Level_text") + 3);
            Assert.Equal(moves, langue.ResourceString("score_text") + 5);
        }
        finally { CultureInfo.CurrentCulture = saved; }
    }
}
