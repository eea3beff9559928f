/*
 * Saves each child's starting rotation, tweens every child when a Rearwheel-tagged object hits
 * this collider, and restores them ten seconds after it leaves.
 */
using UnityEngine;
using System.Collections;

public class Rotatetrack : MonoBehaviour {

	public Transform parent;
	public string axisname;
	public float rotationvalue;
	public float tweentime;
	private Hashtable startrot = new Hashtable();

	void Start () {
		foreach(Transform child in parent)
		{
			startrot[child] = child.rotation;
		}
	}

	void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.tag == "Rearwheel")
		{
			foreach(Transform child in parent)
			{
				// axisname is the iTween key, so it picks which rotation value rotationvalue sets.
				iTween.RotateTo(child.gameObject,iTween.Hash(axisname,rotationvalue,"time",tweentime,"easeType","easeInOutQuad"));
			}
		}
	}

	void OnCollisionExit(Collision col)
	{
		if(col.gameObject.tag == "Rearwheel")
		{
			StartCoroutine(waitforreset());
		}
	}

	IEnumerator waitforreset()
	{
		// Nothing cancels this wait, so a reset still follows every exit even if the wheel has
		// touched again.
		yield return new WaitForSeconds(10);

		foreach(Transform child in parent)
		{
			child.rotation = (Quaternion)startrot[child];
		}
	}
}
