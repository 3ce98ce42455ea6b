/*
 * At Start, merges the meshes of every MeshFilter under this object, its own included, into one
 * new mesh on its own MeshFilter, deactivating the source objects.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
public class meshCombine : MonoBehaviour
{
	public virtual void Start ()
	{
		var meshFilters = this.GetComponentsInChildren(typeof(MeshFilter));
		var combine = new CombineInstance[meshFilters.Length];
		for (int i = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", i, meshFilters.Length)); i = checked(i + 1))
{
			combine[i].mesh = ((MeshFilter) meshFilters[i]).sharedMesh;
			combine[i].transform = meshFilters[i].transform.localToWorldMatrix;
			// This object's own filter is in the list too, so it is deactivated here and must be
			// reactivated after combining.
			meshFilters[i].gameObject.active = false;
}
		RuntimeServices.SetProperty(transform.GetComponent(typeof(MeshFilter)) as MeshFilter, "mesh", new Mesh());
		UnityRuntimeServices.Invoke((this.transform.GetComponent(typeof(MeshFilter)) as MeshFilter).mesh, "CombineMeshes", new object[] {combine}, typeof(MonoBehaviour));
		this.transform.gameObject.active = true;
	}
}
