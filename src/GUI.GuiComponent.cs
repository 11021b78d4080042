/*
 * Names four GUI component kinds: Health, Bullet, Clip and Init.
 */
using UnityEngine;

public enum GUIComponent
{
	Health,
	Bullet,
	Clip,
	Init
}
