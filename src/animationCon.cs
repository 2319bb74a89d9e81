/*
 * Drives a menu where Escape or Quit exits the application, settings toggles a settings panel
 * animation, and the Sound, Help and Credit buttons open panels. The flags s, h and c decide which
 * panel may open: opening one panel sets the other two flags to 0, so those stay blocked until any
 * exit method resets all three to 1. All animators start disabled and are enabled when first used.
 */
using UnityEngine;

public class animationCon : MonoBehaviour
{
    public Animator anim;
    public Animator SoundAnim;
    public Animator HelpAnim;
    public Animator CreditAnim;
    /// <summary>
    /// Tracks whether the settings panel is open; it starts false, so the first click plays the
    /// opening animation.
    /// </summary>
    bool SettingClickCheck;
    public GameObject SoundPanel;
    public GameObject HelpPanel;
    public GameObject CreditPanel;
    int s = 1;
    int h = 1;
    int c = 1;
    // Start is called before the first frame update
    void Start()
    {
        anim.enabled = false;
        SoundAnim.enabled = false;
        HelpAnim.enabled = false;
        CreditAnim.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }

    }
    public void settings()
    {

        if (SettingClickCheck == false)
        {
            anim.enabled = true;
            SettingClickCheck = true;
            anim.Play("SettingPanel");
        }

        else if (SettingClickCheck == true)
        {


            // anim is left enabled so the closing animation can play.
            anim.Play("BackSettingPanel");
            SettingClickCheck = false;
        }

    }
    public void Sound()
    {
        if(s == 1)
        {
            SoundPanel.SetActive(true);
            SoundAnim.enabled = true;
            SoundAnim.Play("SoundPanel");
            // s stays 1 here, so Sound can be reopened while Help and Credit remain blocked.
            h = 0;
            c = 0;
        }
        
    }
    public void SoundExit()
    {
        SoundPanel.SetActive(false);
        SoundAnim.enabled = false;
        s = 1;
        h = 1;
        c = 1;
    }
    public void Help()
    {
        if (h == 1)
        {
            HelpPanel.SetActive(true);
            HelpAnim.enabled = true;
            HelpAnim.Play("HelpPanel");
            s = 0;
            c = 0;
        }
    }
    public void HelpExit()
    {
        HelpPanel.SetActive(false);
        HelpAnim.enabled = false;
        s = 1;
        h = 1;
        c = 1;
    }
    public void Credit()
    {
        if (c == 1)
        {
            CreditPanel.SetActive(true);
            CreditAnim.enabled = true;
            CreditAnim.Play("CreditPanel");
            s = 0;
            h = 0;
        }
            
    }
    public void CreditExit()
    {
        CreditPanel.SetActive(false);
        CreditAnim.enabled = false;
        s = 1;
        h = 1;
        c = 1;
    }
    public void Quit()
    {
        Application.Quit();
    }
}
