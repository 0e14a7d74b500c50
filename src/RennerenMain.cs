using UnityEngine;
using System.Collections;

public class RennerenMain : MonoBehaviour
{

    // Indent between the use of the upper and lower code regions, 3 carriage counts
    #region MemberVisibility
    private void MemberVisibility()
    {
        // Can declare things in modules after it's use, so long as it's in the same region
    }

    // Indent between the use of the upper and lower code regions, 3 carriage counts
    #endregion
    void AccessStuff()
    {
        Debug.Log("Private Function Access");
    }

    void Awake()
    {
    }

    #region EndOfdDebugToolList
    private void EndOfdDebugToolList()
    {
        // Can declare things in modules after it's use, so long as it's in the same region

    }

    // Indent between the use of the upper and lower code regions, 3 carriage counts
    #endregion

    [SerializeField]
    float m_maxSpeed;
    /// <summary>
    /// Still serialized, only hidden from the inspector.
    /// </summary>
    [HideInInspector]
    public int health;

    // Use this for initialization

    void Start()
    {
    }
    #region dDebugToolList
    /// <summary>
    /// Delegate type with no parameters and no return value; any matching void method can be
    /// assigned.
    /// </summary>
    public delegate void dDebugToolList();

    // Indent between the use of the upper and lower code regions, 3 carriage counts
    #endregion


    public Transform target1;

    public GUIStyle labelStyle;

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// FixedUpdate runs on the fixed physics timestep rather than once per rendered frame.
    /// </summary>
    void FixedUpdate()
    {
        // Ideal for physics stuff
        // To stop frame rate being a problem in physics stuff, have to multiply by Time.deltaTime, eg transform.rigidbody.velocity.y -= 9.8f * Time.deltaTime;
    }

    void OnBecameVisible()
    {
        Debug.Log("OnBecameVisible " + gameObject.name, this);
        // Debug.Break pauses the editor every time this object comes into view, so play mode stops
        // on each appearance.
        Debug.Break();

    }
    void OnBecameInvisible()
    {
        Debug.Log("OnBecameInvisible ", this);
    }
    void OnApplicationFocus(bool focus)
    {
        Debug.Log("ApplicationFocus " + focus, this);
    }
    void OnApplicationPause(bool pause)
    {
        Debug.Log("ApplicationPause" + pause);
    }
    void OnApplicationQuit()
    {
        Debug.Log("ApplicationQuit " + this.GetType());
    }

    public Transform explosion;
    public Rigidbody projectile;

    void OnTriggerEnter(Collider c)
    {
    }

    // Exit the trigger
    void OnTriggerExit(Collider c)
    {
    }

    // Stay in the trigger
    void OnTriggerStay(Collider c)
    {
    }

    void OnCollisionEnter()
    {
        Debug.Log("helloCollide");
    }



    /// <summary>
    /// Only runs as a coroutine when passed to StartCoroutine; a plain call just builds the
    /// iterator and logs nothing.
    /// </summary>
    IEnumerator someNormalMethod()
    {
        Debug.Log("The Subroutine!");

        // Resumes after the next fixed physics step, so the second log lands on a later frame than
        // the first.
        yield return new WaitForFixedUpdate();

        Debug.Log("It Continues");
    }

    void LaunchProjectile()
    {
    }

    void Example()
    {
    }

    void CancelInvokeMethod()
    {
        Debug.Log("Invoked");
    }

    public delegate void dTask();

    /// <summary>
    /// Takes a delegate instead of a method name string, so a rename is caught at compile time.
    /// </summary>
    public void InvokeSafe(dTask task, float time)
    {
        Invoke(task.Method.Name, time);
    }

    public void testFunctionForSafeInvoke2()
    {

        AccessStuff();
        Example();
    }

    public void testFunctionForSafeInvoke()
    {
    }
}
