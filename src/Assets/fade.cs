/*
 * Draws a full-screen texture whose alpha starts at 1 and, half a second after Start, falls toward
 * 0; fadeOut reverses it toward 1.
 */
using System.Collections;
using UnityEngine;

public partial class fade : MonoBehaviour
{
	public Texture2D fadeOutTexture;
	public float fadeSpeed;
	public int drawDepth;
	private float alpha;
	private int fadeDir;
	private bool alphaWait;

	public fade()
	{
		fadeSpeed = 2f;
		drawDepth = -1000;
		alphaWait = true;
		alpha = 1f;
		fadeDir = -1;
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		// Alpha stays frozen until fadeIn clears alphaWait.
		if (!alphaWait)
		{
			alpha += (float)fadeDir * fadeSpeed * Time.deltaTime;
		}
		// Clamping holds alpha at 0 or 1 once a fade finishes, however long it keeps stepping.
		alpha = Mathf.Clamp01(alpha);
		Color color = GUI.color;
		GUI.color = new Color(color.r, color.g, color.b, alpha);
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), fadeOutTexture);
	}

	private IEnumerator fadeIn()
	{
		yield return new WaitForSeconds(0.5f);
		alphaWait = false;
		fadeDir = -1;
	}

	public void fadeOut()
	{
		fadeDir = 1;
	}

	private void Start()
	{
		alpha = 1f;
		StartCoroutine(fadeIn());
	}
}
