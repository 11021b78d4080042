using UnityEngine;

/// <summary>
/// Camera rotation modes; member names are used as they stand.
/// </summary>
public enum RotateC
{
	Classic,
	Accelerometer,
	gyroscope
}
