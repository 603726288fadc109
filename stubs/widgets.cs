// Stand-ins for NGUI's slider and label, which hold their values and draw nothing, and for the AdMob plug-in.
using UnityEngine;

public class UISlider : MonoBehaviour { public float sliderValue; }

public class UILabel : MonoBehaviour { public string text; }

public class AdmobVNTIS_Interstitial
{
	public void showInterstitial () { MonoBehaviour.print("ad stand-in: no interstitial shown"); }
}
