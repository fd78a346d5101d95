/*
 * Lets a user try clothing prefabs on this object and spin it around its up axis. OnGUI draws one
 * button per texture, and pressing one swaps the worn outfit through TryOn. Drag and horizontal
 * swipe gestures turn screen-width fractions into degrees, sent as strings to Rotate.
 */
using System;
using UnityEngine;

public class HcDressManTest : MonoBehaviour
{
    public GameObject[] Clothes;
    public Texture[] ClothesTex;
    GameObject mCurCloth;
	
	// Use this for initialization
	void Start()
    {
    }
	
	// Update is called once per frame
	void Update()
    {
	}

    void OnGUI()
    {
        for (int i = 0; i < Clothes.Length; i++)
        {

            // ClothesTex needs at least as many entries as Clothes, since both share the index.
            if (GUILayout.Button(ClothesTex[i]))
            {
                TryOn(Clothes[i]);
            }
        }
    }


    void OnDrag(DragGesture gesture)
    {
            print(gesture.DeltaMove);

            // A 192-pixel rightward drag on a 1920-wide screen gives -36 degrees.
            float degree = -gesture.DeltaMove.x / Screen.width * 360;
            Rotate(degree.ToString());
        
    }

    void OnSwipe(SwipeGesture gesture)
    {
        print(gesture.Direction);


        if (gesture.Direction == FingerGestures.SwipeDirection.Horizontal)
        {
                    float degree = gesture.Move.x / Screen.width * 360;
                    Rotate(degree.ToString());
                
        }
    }

    public void Rotate(string degree)
    {
        try
        {
            float r = float.Parse(degree);
            transform.localRotation *= Quaternion.AngleAxis(r, Vector3.up);
        }
        catch (Exception e)
        {
            // A parse failure is only logged and leaves the rotation unchanged.
            Debug.Log(e);
        }
    }

    public void TryOn(GameObject prefab)
    {
        // Only one outfit is kept as a child at a time.
        Destroy(mCurCloth);

        mCurCloth = Instantiate(prefab);
        // As a child at zero offset, the outfit follows this object's rotation.
        mCurCloth.transform.parent = transform;
        mCurCloth.transform.localPosition = Vector3.zero;
        mCurCloth.transform.localRotation = Quaternion.identity;

    }

}
