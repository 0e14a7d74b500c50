/*
 * Component built on MonoExtendedEditor that prints from the enable and disable hooks. On Start it
 * marks loadedLevel to survive scene loads.
 */
using UnityEngine;
using RalmeRex.ExtensionMethods.Unity;

    /// <summary>
    /// ExecuteInEditMode makes Unity run this component's callbacks in the editor as well, not only
    /// in play mode.
    /// </summary>
    [ExecuteInEditMode]
    public class LoadLevelAdditive : MonoExtendedEditor
    {
        public bool loadAsync = false;
        public string sceneName;
        public GameObject loadedLevel;
    
        /// <summary>
        /// MonoExtendedEditor.OnEnable calls this after recording runInEditor; the base hook runs
        /// before the print.
        /// </summary>
        public override void OnEnableChecked()
    	{
    		base.OnEnableChecked();
    
    		print("OnEnableChecked");
        }
    
    	public override void OnDisableChecked()
    	{
    		base.OnDisableChecked();
    
    		print("OnDisableChecked");
    	}
    
        void Awake()
        {
    
        }
    
    #region probably not good for both Async Loading
        void Start()
        {
            loadScene();
        }
    
        void loadScene()
        {
            DontDestroyOnLoad(loadedLevel);
        }
    
        void OnDestroy()
        {
            deleted = true;
        }
    #endregion
        
    	void findSceneTillFound()
    	{
    	
    	}
    
        void findScene()
        {
            
        }
    
        void deleteScene()
        {
            // Starts an additive, asynchronous load of the scene named "closing".
            Application.LoadLevelAdditiveAsync("closing");
        }
    }
