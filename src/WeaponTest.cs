/*
 * Plays a weapon's draw, fire and reload animations on one Animation component in response to
 * input. Draw and reload run as coroutines that set a busy flag for a fixed wait. Update refuses
 * firing and reloading while either flag is set. A draw plays once on Start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class WeaponTest : MonoBehaviour
{
	public string drawAnim;
	public string fireLeftAnim;
	public string reloadAnim;
	public GameObject animationGO;
	private bool drawWeapon;
	private bool reloading;

	public WeaponTest()
	{
		this.drawAnim = "Draw";
		this.fireLeftAnim = "Fire";
		this.reloadAnim = "Reload";
	}

	public virtual void Start()
	{
		StartCoroutine(DrawWeapon());
	}

	public virtual void Update()
	{
		// CrossFadeQueued with PlayNow starts the fire clip at once, so repeated presses restart
		// it.
		if (ControlFreak2.CF2Input.GetButtonDown("Fire1") && !reloading && !drawWeapon)
		{
			Fire();
		}

		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.R) && !reloading && !drawWeapon)
		{
			StartCoroutine(Reloading());
		}

		// A redraw is allowed whenever no reload is running; the coroutine's own check skips it if
		// a draw is already underway.
		if (ControlFreak2.CF2Input.GetKeyDown(KeyCode.Alpha1) && !reloading)
		{
			StartCoroutine(DrawWeapon());
		}
	}

	public virtual void Fire()
	{
		animationGO.GetComponent<Animation>().CrossFadeQueued(fireLeftAnim, 0.08f, QueueMode.PlayNow);
	}

	public virtual IEnumerator DrawWeapon()
	{
		if (drawWeapon)
		{
			yield break;
		}

		animationGO.GetComponent<Animation>().Play(drawAnim);
		drawWeapon = true;
		// The lockout is a fixed 0.6 seconds rather than the clip's length.
		yield return new WaitForSeconds(0.6f);
		drawWeapon = false;
	}

	public virtual IEnumerator Reloading()
	{
		if (reloading)
		{
			yield break;
		}

		animationGO.GetComponent<Animation>().Play(reloadAnim);
		reloading = true;
		yield return new WaitForSeconds(2.0f);
		reloading = false;
	}
}
