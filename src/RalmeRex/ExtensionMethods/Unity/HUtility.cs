using System;
using UnityEngine;
using RalmeRex.ExtensionMethods;
using Object = UnityEngine.Object;

namespace RalmeRex.ExtensionMethods.Unity
{
	public static class HUtility
	{
		public static Bounds bound;
		
		static HUtility()
		{
		}
		
		#region DestroyAndAlteration
		public static void DontDestroyOnLoad( this Object unityObject )
		{
			if( unityObject is Component )
			{
				var objAsInstance = unityObject as Component;
				
				objAsInstance.transform.root.gameObject.DontDestroyOnLoad();
			}
			else if( unityObject is GameObject )
			{
				var objAsInstance = unityObject as GameObject;
				
				UnityEngine.Object.DontDestroyOnLoad( objAsInstance.transform.root.gameObject );
			}
			else
			{
				UnityEngine.Object.DontDestroyOnLoad( unityObject );
			}
		}
		
		public static void DestroyMeImmediate( this Object unityObject )
		{
			if( unityObject is Component )
			{
				var objAsInstance = unityObject as Component;
				
				objAsInstance.transform.root.gameObject.DestroyMeImmediate();
			}
			else if( unityObject is GameObject )
			{
				var objAsInstance = unityObject as GameObject;
				
				GameObject.DestroyImmediate( objAsInstance.transform.root.gameObject );
			}
			else
			{
				GameObject.DestroyImmediate( unityObject );
			}
		}
		
		public static void DestroyMe( this Object unityObject)
		{
#if UNITY_3_5
			if( unityObject is Component )
			{
				var objAsInstance = unityObject as Component;
				
				objAsInstance.transform.root.gameObject.DestroyMe();
			}
			else if( unityObject is GameObject )
			{
				var objAsInstance = unityObject as GameObject;
				
				GameObject.Destroy( objAsInstance.transform.root.gameObject );
			}
			else
			{
				GameObject.Destroy( unityObject );
			}
#endif
			

#if !UNITY_3_5
			
			if( unityObject is Component )
			{
				var objAsInstance = unityObject as Component;
				
				objAsInstance.gameObject.DestroyMe();
			}
			else if( unityObject is GameObject )
			{
				var objAsInstance = unityObject as GameObject;
				
				GameObject.Destroy( objAsInstance );
			}
			else
			{
				GameObject.Destroy( unityObject );
			}
#endif
			
		}
		
		public static void DestroyMeSmart( this Object unityObject)
		{
			if(Application.isEditor)
			{
				unityObject.DestroyMeImmediate();
			}
			else
			{
				unityObject.DestroyMe();
			}
			
		}
		
		public static void DestroyAll( this Object[] unityObject )
		{
			int i;
			
			for(i = 0; i < unityObject.Length; i++)
			{
				unityObject[i].DestroyMe();
			}
		}
		
		public static void DestroyAllImmediate( this Object[] unityObject )
		{
			int i;
			
			for(i = 0; i < unityObject.Length; i++)
			{
				unityObject[i].DestroyMeImmediate();
			}
		}
		
		public static void MySetX (this Transform trans, float x)
		{
			Vector3 pos = trans.position;
			pos.x = x;
			trans.position = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetX (this GameObject go, float x)
		{
			Vector3 pos = go.transform.position;
			pos.x = x;
			go.transform.position = pos;
		}
		public static void MySetY (this Transform trans, float y)
		{
			Vector3 pos = trans.position;
			pos.y = y;
			trans.position = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetY (this GameObject go, float y)
		{
			Vector3 pos = go.transform.position;
			pos.y = y;
			go.transform.position = pos;
		}
		
		public static void MySetZ (this Transform trans, float z)
		{
			Vector3 pos = trans.position;
			pos.z = z;
			trans.position = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetZ (this GameObject go, float z)
		{
			Vector3 pos = go.transform.position;
			pos.z = z;
			go.transform.position = pos;
		}

		public static void MySetLocalX (this Transform trans, float x)
		{
			Vector3 pos = trans.localPosition;
			pos.x = x;
			trans.localPosition = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetLocalX (this GameObject go, float x)
		{
			Vector3 pos = go.transform.localPosition;
			pos.x = x;
			go.transform.localPosition = pos;
		}
		public static void MySetLocalY (this Transform trans, float y)
		{
			Vector3 pos = trans.localPosition;
			pos.y = y;
			trans.localPosition = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetLocalY (this GameObject go, float y)
		{
			Vector3 pos = go.transform.localPosition;
			pos.y = y;
			go.transform.localPosition = pos;
		}
		
		public static void MySetLocalZ (this Transform trans, float z)
		{
			Vector3 pos = trans.localPosition;
			pos.z = z;
			trans.localPosition = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetLocalZ (this GameObject go, float z)
		{
			Vector3 pos = go.transform.localPosition;
			pos.z = z;
			go.transform.localPosition = pos;
		}

		public static void MySetXYZ (this Transform trans, float? x = null, float? y = null , float? z= null)
		{
			Vector3 pos = trans.position;
			
			if( x != null )
			{
				pos.x = (float)x;
			}
			
			if( y != null )
			{
				pos.y = (float)y;
			}
			
			if( z != null )
			{
				pos.z = (float)z;
			}
			
			trans.position = pos;
		}
		
		public static void MySetXYZ (this Transform trans, float x, float y, float z)
		{
			trans.position = new Vector3(x, y, z);
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetXYZ (this GameObject go, float? x= null, float? y = null , float? z= null)
		{
			Vector3 pos = go.transform.position;
			
			if( x != null )
			{
				pos.x = (float)x;
			}
			
			if( y != null )
			{
				pos.y = (float)y;
			}
			
			if( z != null )
			{
				pos.z = (float)z;
			}
			
			go.transform.position = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetXYZ (this GameObject go, float x, float y, float z)
		{
			go.transform.position = new Vector3(x, y, z);
		}	
		
		public static void MySetScaleXYZ (this Transform trans, float? x = null, float? y = null , float? z= null)
		{
			Vector3 pos = trans.localScale;
			
			if( x != null )
			{
				pos.x = (float)x;
			}
			
			if( y != null )
			{
				pos.y = (float)y;
			}
			
			if( z != null )
			{
				pos.z = (float)z;
			}
			
			trans.localScale = pos;
		}
		
		public static void MySetScaleXYZ (this Transform trans, float x, float y, float z)
		{
			trans.localScale = new Vector3(x, y, z);
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetScaleXYZ (this GameObject go, float? x = null, float? y = null , float? z= null)
		{
			Vector3 pos = go.transform.localScale;
			
			if( x != null )
			{
				pos.x = (float)x;
			}
			
			if( y != null )
			{
				pos.y = (float)y;
			}
			
			if( z != null )
			{
				pos.z = (float)z;
			}
			
			go.transform.localScale = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetScaleXYZ (this GameObject go, float x, float y, float z)
		{
			go.transform.localScale = new Vector3(x, y, z);
		}
		
		public static void MySetLocalXYZ (this Transform trans, float? x = null, float? y = null , float? z= null)
		{
			Vector3 pos = trans.localPosition;
			
			if( x != null )
			{
				pos.x = (float)x;
			}
			
			if( y != null )
			{
				pos.y = (float)y;
			}
			
			if( z != null )
			{
				pos.z = (float)z;
			}
			
			trans.localPosition = pos;
		}
		
		public static void MySetLocalXYZ (this Transform trans, float x, float y, float z)
		{
			trans.localPosition = new Vector3(x, y, z);
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetLocalXYZ (this GameObject go, float? x = null, float? y = null , float? z= null)
		{
			Vector3 pos = go.transform.localPosition;
			
			if( x != null )
			{
				pos.x = (float)x;
			}
			
			if( y != null )
			{
				pos.y = (float)y;
			}
			
			if( z != null )
			{
				pos.z = (float)z;
			}
			
			go.transform.localPosition = pos;
		}
		
		[Obsolete ("Bad, you should cache the transform and then act upon that instead")]
		public static void MySetLocalXYZ (this GameObject go, float x, float y, float z)
		{
			go.transform.localPosition = new Vector3(x, y, z);
		}
		
		#endregion
		
		// Sets the layer of the transform and all of it's children transforms
		public static void SetLayerOnAll(this Transform trans, string layerName, bool includeInactive )
		{
			int layer = LayerMask.NameToLayer(layerName);
			
            foreach (Transform child in trans.GetComponentsInChildren(typeof(Transform),includeInactive))
            {
                child.gameObject.layer = layer;
            }
		}
		
		// Sets the tag of the transform and all of it's children transforms
		public static void SetTagOnAll(this Transform trans, string tagName, bool includeInactive )
		{
            foreach (Transform child in trans.GetComponentsInChildren(typeof(Transform),includeInactive))
            {
                child.gameObject.tag = tagName;
            }
		}
	}
}
