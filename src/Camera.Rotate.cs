using UnityEngine;

/// <summary>
/// Camera rotation modes.
/// </summary>
public enum RotateC
{
	Classic,
	Accelerometer,
	gyroscope
}
