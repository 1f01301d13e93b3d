/*
 * At start, rewrites the first four UVs of this object's mesh and gives its material the inspector
 * texture and a shader found by ShaderName.
 */
using UnityEngine;

public class QuadUVMap : MonoBehaviour {

	public Texture2D mytexture;
	public Mesh mymesh;
	public Vector2[] uvs;
	public string ShaderName;
	

	// Use this for initialization
	void Start () {

		mymesh = GetComponent<MeshFilter>().mesh;

		// mesh.uv returns a copy, so the edited array only takes effect once it is assigned back.
		// The mesh needs at least four vertices.
		uvs = mymesh.uv;

		uvs[0] = new Vector2(0.0f,0.0f);
		uvs[1] = new Vector2(1.0f,1.0f);
		uvs[2] = new Vector2(1.0f,0.0f);
		uvs[3] = new Vector2(0.0f,1.0f);

		mymesh.uv = uvs;

		gameObject.renderer.material.mainTexture = mytexture;
		gameObject.renderer.material.shader = Shader.Find(ShaderName);



	
	}
}
