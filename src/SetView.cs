/*
 * Settings panel: show and update methods set control state, and each handler forwards a user
 * change to OnEvent as a ViewEvent plus an optional index.
 */
using UnityEngine.UI;

public class SetView : ViewMono
{
    public Toggle soundToggle, mirrorsToggle;
    public Dropdown dropCamera, dropControl;
    public Slider musicSlider, soundSlider;

    public void ShowSetWindow() { gameObject.SetActive(true); }
    /// <summary>
    /// The toggle shows sound as on, so a muted flag clears it.
    /// </summary>
    public void UpdateSound(bool mute) { soundToggle.isOn = !mute; }
    public void UpdateMirrors(bool use) { mirrorsToggle.isOn = use; }

    //bound to the controls in the scene
    public void OnSoundClick() { OnEvent(ViewEvent.Sound, null); }
    /// <summary>
    /// OnEvent must be bound before any handler runs, or the call throws.
    /// </summary>
    public void OnMirrorsClick() { OnEvent(ViewEvent.Mirrors, null); }
    public void OnCameraChange(int index) { OnEvent(ViewEvent.CameraChange, index); }
    public void OnControlChange(int index) { OnEvent(ViewEvent.ControlChange, index); }
}
