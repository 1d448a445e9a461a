/*
 * Wanders the object in a random direction, picks a new velocity every 0.5 to 1.5 seconds, and
 * keeps it inside the min/max X and Y box.
 */
using UnityEngine;

public partial class move : MonoBehaviour
{
	public int moveSpeed, minX, maxX, minY, maxY;
	private float tChange, randomX, randomY;

	private void Update()
	{
		if (Time.time >= tChange)
		{
			randomX = Random.Range(-2f, 2f);
			randomY = Random.Range(-2f, 2f);
			tChange = Time.time + Random.Range(0.5f, 1.5f);
		}
		base.transform.Translate(new Vector3(randomX, randomY, 0f) * (float)moveSpeed * Time.deltaTime);
		// Reversing on reaching a bound turns the next step back inward; for example, x at maxX
		// flips randomX from 1.2 to -1.2.
		if (!(base.transform.position.x < maxX) || !(base.transform.position.x > minX))
		{
			randomX = 0f - randomX;
		}
		if (!(base.transform.position.y < maxY) || !(base.transform.position.y > minY))
		{
			randomY = 0f - randomY;
		}
		float x = Mathf.Clamp(base.transform.position.x, minX, maxX);
		Vector3 position = base.transform.position;
		position.x = x;
		base.transform.position = position;
		float y = Mathf.Clamp(base.transform.position.y, minY, maxY);
		Vector3 position2 = base.transform.position;
		position2.y = y;
		base.transform.position = position2;
	}
}
