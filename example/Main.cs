// The start: does the engine's part, then calls the methods that the arguments name.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Builds a sound manager, a settings view and its presenter by hand, runs their Awake methods,
// then calls one public method per argument and prints the resulting control and audio state.
var sound = new SoundManager { musicAudioCSource = new AudioSource(), btnAudioSource = new AudioSource { volume = 0.5f } };
var view = new SetView { soundToggle = new Toggle(), mirrorsToggle = new Toggle(), dropCamera = new Dropdown(),
    dropControl = new Dropdown(), musicSlider = new Slider(), soundSlider = new Slider() };
var presenter = new SetViewPresenter { ViewComponent = view };
// Awake is non-public, so reflection reaches it; it runs before any argument so
// SoundManager.Instance is set first.
foreach (object o in new object[] { sound, presenter })
    o.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, null);
// Name=N passes the int N
foreach (string arg in args)
{
    string[] part = arg.Split('=');
    // A name that SetViewPresenter exposes publicly goes to the presenter; any other name goes to
    // the view.
    object target = typeof(SetViewPresenter).GetMethod(part[0]) != null ? presenter : view;
    // For example, OnCameraChange=2 passes the int 2, while an argument without '=' leaves
    // part[1..] empty and calls with no parameters.
    target.GetType().GetMethod(part[0]).Invoke(target, Array.ConvertAll(part[1..], n => (object)int.Parse(n)));
}
Console.WriteLine($"window {view.gameObject.activeSelf}, sound {view.soundToggle.isOn}, music muted {sound.musicAudioCSource.mute}, "
    + $"mirrors {view.mirrorsToggle.isOn}, camera {view.dropCamera.value}, control {view.dropControl.value}, "
    + $"volumes {view.musicSlider.value} {view.soundSlider.value}");
