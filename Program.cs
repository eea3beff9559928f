/*
 * Exercises two game components against the engine stubs: it drives a rating pop-up and a rotating
 * track through direct calls and messages, then logs the resulting state. It sleeps between steps
 * so the stubs' delayed background tasks can finish first.
 */
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

var popup = new RateUs_BM { dynmaicText = new Text(), CloseBtn = new GameObject() };
// SendMessage reaches Start by reflection, and the stub only finds non-public instance methods.
popup.SendMessage("Start");
popup.AssignText();
popup.Open();
Thread.Sleep(5000);
Debug.Log("close button shown: " + popup.CloseBtn.activeInHierarchy);
popup.RateUs();
Debug.Log("rated: " + PlayerPrefs.GetInt(PlayerPrefManager.rated) + ", pop-up shown: " + popup.gameObject.activeInHierarchy);

var child = new GameObject();
var wheel = new Collision { gameObject = new GameObject { tag = "Rearwheel" } };
var track = new Rotatetrack { parent = new Transform { child.transform, new GameObject { transform = { rotation = { z = 10 } } }.transform }, axisname = "z", rotationvalue = 30, tweentime = 1 };
track.SendMessage("Start");
track.SendMessage("OnCollisionEnter", wheel);
Thread.Sleep(2000);
Debug.Log("track z: " + child.transform.rotation.z);
track.SendMessage("OnCollisionExit", wheel);
Thread.Sleep(11000);
Debug.Log("track z: " + child.transform.rotation.z);
