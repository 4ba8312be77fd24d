/*
 * Declares an empty abstract MonoBehaviour base for ad network components.
 */
using UnityEngine;
namespace uxLib.Ads
{
	public abstract class AdNetwork : MonoBehaviour
	{
	}
}
