/*
 * An empty serializable component with no fields or methods of its own.
 */
using System;

[Serializable]
public class TerrainToolkitEnums : UnityEngine.MonoBehaviour
{
}
