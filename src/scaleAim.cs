using UnityEngine;

/// <summary>
/// The same pulse as ScaleBtnEffect, under the name that the repair steps add to the tool buttons
/// and the parts brought back in.
/// </summary>
public class scaleAim : ScaleBtnEffect {
}
