/*
 * Draws the start screen each GUI pass: an instruction label and a START button that loads
 * MainScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartGame : MonoBehaviour
{
    Vector2 TextBoxStart;
    Vector2 TextBoxSize;

    Vector2 ButtonStart;
    Vector2 ButtonSize;

    private void OnGUI()
    {
        // Rebuilt on every OnGUI call, so changing these fields elsewhere has no lasting effect.
        TextBoxSize = new Vector2(100, 100);
        TextBoxStart = new Vector2(300, 100);

        ButtonStart = new Vector2(300, 200);
        ButtonSize = new Vector2(70, 20); //Declaring vectors for button and instructions display

        GUI.Label(new Rect(TextBoxStart, TextBoxSize), "Press space to 'ghost', gain points by distance covered un'ghosted'");

        if (GUI.Button(new Rect(ButtonStart, ButtonSize), "START"))
        {
            SceneManager.LoadScene("MainScene");
        }
    }

}
