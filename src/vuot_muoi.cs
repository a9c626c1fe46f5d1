/*
 * While the mouse holds the sprite and paraGlobal.stt is 0, the sprite follows the cursor and
 * shows sprite2. Otherwise it shows sprite1 and glides back to where it stood at Start.
 */
using UnityEngine;

public class vuot_muoi : MonoBehaviour
{
    public Sprite sprite1, sprite2;
    SpriteRenderer render;
    bool isHold;
    Vector3 origin;
    void Start()
    {
        origin = this.transform.position;
        render = GetComponent<SpriteRenderer>();
        render.sprite = sprite1;
    }

    void changeSprite()
    {
        
    }

    void OnMouseDown()
    {
        isHold = true;
        render.sprite = sprite2;
    }

    void OnMouseUp()
    {
        isHold = false;
    }

    void Update()
    {
        if(isHold == true && paraGlobal.stt == 0)
        {
            Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            pos.z = this.transform.position.z;
            
            this.transform.position = pos;
        }
        else
        {
            render.sprite = sprite1;
            // It moves at most 10 world units per second, so from 5 units away it is back in half
            // a second.
            this.transform.position = Vector3.MoveTowards(this.transform.position, origin, Time.deltaTime*10);
        }

        }

    
}
