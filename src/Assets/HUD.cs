using UnityEngine;
using UnityEngine.SceneManagement;

public class HUD : MonoBehaviour {

    Vector2 ButtonStart;
    Vector2 ButtonSize;

    float Score;
    string PrintScore;

    /// <summary>
    /// OnGUI can run several times per frame, so everything is rebuilt each call.
    /// </summary>
    private void OnGUI()
    {

        ButtonStart = new Vector2(300, 200); //Vector declaration for these buttons
        ButtonSize = new Vector2(90, 20);

        // GetFloat returns 0 if EndScore was never saved.
        Score = PlayerPrefs.GetFloat("EndScore");
        PrintScore = "Your score was" + Score;

        GUI.Label(new Rect(50, 20, 80, 30), "Game Over");
        GUI.Label(new Rect(50, 50, 80, 50), PrintScore);

        if (GUI.Button(new Rect(ButtonStart, ButtonSize), "RESTART")) //If the button is pressed, the whole environment is reloaded
        {
            // Reloading MainScene resets the whole run.
            SceneManager.LoadScene("MainScene");
        }
    }

}
