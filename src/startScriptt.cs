/*
 * Public methods, wired to UI buttons, each switch to another scene or quit the app.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class startScriptt : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void startNow()
    {
        // Loads asynchronously whichever scene follows the active one in Build Settings order, so
        // reordering scenes changes the target.
        SceneManager.LoadSceneAsync(SceneManager.GetActiveScene().buildIndex + 1);
    }
    public void DemoNow()
    {
        // Scenes loaded by name must be included in Build Settings.
        SceneManager.LoadScene("demoanimals");
    }
    public void Windowsversion()
    {
        SceneManager.LoadScene("newtilt");
    }
    public void newobj()
    {
        SceneManager.LoadScene("login");
    }
    public void Backbutton()
    {
        SceneManager.LoadScene("start");
    }
    public void ExitApp()
    {
        // Has no effect in the Unity Editor.
        Application.Quit();
    }
}
