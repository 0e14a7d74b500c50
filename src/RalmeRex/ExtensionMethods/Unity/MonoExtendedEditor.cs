using UnityEngine;
using System;

namespace RalmeRex.ExtensionMethods.Unity
{
	// Not exactly sure about the editorMode use
	public abstract class MonoExtendedEditor : MonoExtended
	{
		public static bool editorMode = false;
		
		public bool runInEditor = false;
		public bool runInEditorConstantly = false;
		public bool? enabledState;
		
		/// <summary>
		/// NonSerialized, so after a script reload this is null again.
		/// </summary>
		[NonSerialized]
		private bool? runInEditorChangedState;
		
		
		void OnEnable()
		{
			if( runInEditor )
			{
				// runInEditorChangedState is null only before the first enable, so EditorUpdate
				// runs just once here until a reload resets the field.
				if( Application.isEditor && runInEditorChangedState == null )
				{
				EditorUpdate();
				}
			}
			
			runInEditorChangedState = runInEditor;
			// Subclasses hook OnEnableChecked rather than overriding OnEnable, which is private
			// here.
			OnEnableChecked();
		}
		
		void OnDisable()
		{
			if( runInEditor )
			{
				// Unlike OnEnable, this calls EditorUpdate on every disable while in the editor.
				if( Application.isEditor )
				{
				EditorUpdate();
				}
			}
			
			runInEditorChangedState = runInEditor;
			OnDisableChecked();
		}
		
		
		// use this method to toggle between true and false etc
		// The method cannot take any parameters
		// It can not be a coroutine
		public virtual void EditorUpdate(){}
		
		public virtual void OnEnableChecked(){}
		public virtual void OnDisableChecked(){}
		public virtual void OnDrawGizmosChecked(){}
		
		
		
	}

}
