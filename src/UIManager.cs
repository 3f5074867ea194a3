/*
 * Shows the start panel and footer on startup, hooks the info and local buttons to the two toggle
 * methods, and can swap the main canvas for the AR canvas. ToggleSettings flips between the start
 * and settings panels. ToggleInfo hides every other element while info is open, and on close
 * returns to the start panel with settings closed. isStart is never reassigned here, so the footer
 * is shown again whenever info closes.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Switches the start screen between the start, settings and info panels. isSettings and isInfo record
/// whether their panel is open.
/// </summary>
public class UIManager : MonoBehaviour
{
   

    [SerializeField] private GameObject infoButton;
    [SerializeField] private GameObject localButton;
    [SerializeField] private GameObject startPanel;
    [SerializeField] private GameObject settingPanel;
    [SerializeField] private GameObject footerStart;
    [SerializeField] private GameObject infoPanel;
    [SerializeField] private GameObject MainCanvas;
    [SerializeField] private GameObject ARCanvas;

    bool isStart = true;
    bool isSettings;
    bool isInfo;

    // Start is called before the first frame update
    void Start()
    {
        startPanel.SetActive(true);
        footerStart.SetActive(true);

        // Either button may be unassigned; that case is only logged, and its toggle is then not
        // wired to a click.
        if (infoButton != null)
        {
            infoButton.SetActive(true);
            infoButton.GetComponent<Button>().onClick.AddListener(ToggleInfo);
        }
        else { Debug.Log("No InfoButton"); }
        if (localButton != null)
        {
            localButton.SetActive(true);
            localButton.GetComponent<Button>().onClick.AddListener(ToggleSettings);
        }
        else { Debug.Log("No LocalButton"); }
    }

    public void ToggleSettings()
    {
        // The flag, not the panels' active state, picks the branch, so two calls return to the
        // start panel.
        if(isSettings!= true)
        {
           
            startPanel.SetActive(false);
            settingPanel.SetActive(true);
            isSettings = true;
        }
        else
        {
            startPanel.SetActive(true);
            settingPanel.SetActive(false);
            isSettings = false;

        }
        
        
    }


    public void ToggleInfo()
    {
        if (isInfo!= true)
        {
            
            infoPanel.SetActive(true);
            isInfo = true;
            infoButton.SetActive(false);
            localButton.SetActive(false);
            startPanel.SetActive(false);
            settingPanel.SetActive(false);
            footerStart.SetActive(false);
        }
        else
        {
            infoPanel.SetActive(false);
            isInfo = false;
            infoButton.SetActive(true);
            localButton.SetActive(true);
            startPanel.SetActive(true);
            settingPanel.SetActive(false);
            // Closing info always lands on the start panel, so the flag is cleared to match;
            // otherwise the next ToggleSettings would take the closing branch first.
            isSettings = false;
            footerStart.SetActive(isStart);
        }
        
    }

    /// <summary>
    /// Only the two canvases' visibility changes; no scene is loaded here.
    /// </summary>
    public void GoToArScene()
    {
        MainCanvas.SetActive(false);
        ARCanvas.SetActive(true);
    }

   

    void Update()
    {
        
    }
}
