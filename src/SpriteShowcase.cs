/*
 * Shows the sprite at index in a UI image, refreshing it every frame; Next picks a random sprite,
 * Musics plays a random clip and briefly enlarges the image, and Pay calls a Pay method on the
 * current Android activity with 0.99.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SpriteShowcase : MonoBehaviour
{
    public Sprite[] girls;


    public Image display;


    public AudioClip[] Music;

    public Transform camera;

  

	 

    public AudioSource source;
    public int index;

    void Update()
    {

        // Runs every frame, so index must stay within girls' bounds.
        display.sprite = girls[index];
    }

	public void Pay()
	{
		using (AndroidJavaClass currentClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){
			using(AndroidJavaObject currentActivity = currentClass.GetStatic<AndroidJavaObject>("currentActivity")){
				currentActivity.Call("Pay", 0.99f);
			}
		}
	}


    public void Next()
    {

        // Integer Range excludes its maximum, giving 0 to Length-1; it may repeat the current
        // sprite.
        index = UnityEngine.Random.Range(0, girls.Length);

    }

    public void Musics()
    {
        source.PlayOneShot(Music[UnityEngine.Random.Range(0, Music.Length)]);
        StartCoroutine(Shock(0.5f));
    }


    IEnumerator Shock(float delay)
    {
        display.rectTransform.localScale = new Vector3(0.51f, 0.51f, 1);

        yield return new WaitForSeconds(delay);
        // After the delay the scale goes back to 0.48, ending the pulse.
        display.rectTransform.localScale = new Vector3(0.48f, 0.48f, 1);
    }
}
