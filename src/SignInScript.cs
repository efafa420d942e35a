using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class SignInScript : MonoBehaviour {

    public bool signedIn = false;

    void Start()
    {
        // Authenticate and register a ProcessAuthentication callback
        // This call needs to be made before we can proceed to other calls in the Google Play Services API
        initialize();
    }

    public void initialize()
    {
         // Default configuration with no extra options.
         PlayGamesClientConfiguration config = new 
       PlayGamesClientConfiguration.Builder()
     .Build();

    // Enable debugging output (recommended)
    PlayGamesPlatform.DebugLogEnabled = true;

    // Initialize and activate the platform
    PlayGamesPlatform.InitializeInstance(config);
    PlayGamesPlatform.Activate();
    // Silent sign-in at start: no dialog is shown, and failure only leaves signedIn false.
    PlayGamesPlatform.Instance.Authenticate(SignInCallback, true);
    }

    // This function gets called when Authenticate completes
    // Note that if the operation is successful, Social.localUser will contain data from the server. 
    public void SignInCallback(bool success)
    {
        // Holds the result of the latest Authenticate call.
        signedIn = success;
    }

    /// <summary>
    /// Acts as a toggle: shows the sign-in dialog when signed out, and signs out otherwise.
    /// </summary>
    public void SignIn()
    {
       
        // Sign in to Play Games Services, showing the users Google sign in screen
        // if no user is authenticated yet.
            if (!PlayGamesPlatform.Instance.localUser.authenticated)
            {
                // Sign in with Play Game Services, showing the consent dialog
                // by setting the second parameter to false (silent signin = false means show dialog)
                PlayGamesPlatform.Instance.Authenticate(SignInCallback, false);

            }
            else
            {
                // Sign out of play games
                PlayGamesPlatform.Instance.SignOut();

            }
    }

    public void SignOut (){
        // Sign out of play games
        PlayGamesPlatform.Instance.SignOut();
    }
}
