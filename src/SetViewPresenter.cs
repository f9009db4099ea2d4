/*
 * Turns settings-panel events into SetManager state and keeps the SetView controls in sync with
 * it. Execute flips the sound-mute and mirror flags and refreshes their indicators, and it stores
 * camera and control choices from an int payload. ShowSeting opens the window and fills its
 * toggles, dropdowns and sliders with the current values.
 */
using UnityEngine;

public class SetViewPresenter  : ViewPresenterMono<SetViewPresenter , SetView> {


    protected override void Awake()
    {
        base.Awake();

        // Registers this presenter as the shared Instance after the base Awake has run.
        Instance = this;
    }


    protected override void Execute(ViewEvent ve, object o)
    {
        switch (ve)
        {
            case ViewEvent.Sound:
                SetManager.Instance.SoundMute = !SetManager.Instance.SoundMute;
                ViewComponent.UpdateSound(SetManager.Instance.SoundMute);
                // PlayBGM runs after every mute toggle, whether it muted or unmuted.
                SoundManager.Instance.PlayBGM();
                break;
            case ViewEvent.Mirrors:
                SetManager.Instance.UseMirrors = !SetManager.Instance.UseMirrors;
                ViewComponent.UpdateMirrors(SetManager.Instance.UseMirrors);
                break;
          case ViewEvent.CameraChange:
                // The payload o must be a boxed int, such as a dropdown index; any other boxed
                // type or null makes the cast throw.
                SetManager.Instance.CameraType = (int)o;
                break;
            case ViewEvent.ControlChange:
                SetManager.Instance.ControlType = (int)o;
                break;

            default:
                break;
        }
    }


    public override void ShowPanel()
    {
        base.ShowPanel();
    }


    //external function
    public void ShowSeting()
    {
        ViewComponent.ShowSetWindow();
        ViewComponent.UpdateSound(SetManager.Instance.SoundMute);
        ViewComponent.UpdateMirrors(SetManager.Instance.UseMirrors);

        ViewComponent.dropCamera.value =  SetManager.Instance.CameraType ;
        ViewComponent.dropControl.value = SetManager.Instance.ControlType;
        // The sliders start from the live audio source volumes rather than from a value stored in
        // SetManager.
        ViewComponent.musicSlider.value = SoundManager.Instance.musicAudioCSource.volume;
        ViewComponent.soundSlider.value = SoundManager.Instance.btnAudioSource.volume;

    }

}
