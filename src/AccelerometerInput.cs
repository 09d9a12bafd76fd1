/*
 * Two Unity components steer objects from device tilt. The first turns its object in yaw and
 * drives it forward at a speed scaled by Heli's local rotation x component, and the W and S keys
 * raise or lower it. The second eases its object's pitch and roll toward clamped tilt angles.
 */
using System;
using UnityEngine;

[Serializable]
public class AccelerometerInputJS : MonoBehaviour
{
	public AccelerometerInputJS()
	{
		move = true;
	}

	public GameObject Heli;
	public float HeliSpeed;
	public float rotateX;
	public float rotateY;
	public Transform originalRotation;
	public float Ycoord;
	public float tempY;
	public float tempX;
	public bool move;

	public virtual void Start()
        {
            HeliSpeed = 150f;
            rotateX = 0;
            rotateY = 0;
            // originalRotation must be assigned before Start runs, or this line throws.
            originalRotation.rotation = transform.rotation;
            Ycoord = transform.position.y;
        }

        public virtual void Update()
        {
            if (Input.GetKey(KeyCode.W))
                moveUp();

            if (Input.GetKey(KeyCode.S))
                moveDown();

            tempY = Mathf.Clamp(Input.acceleration.y*Mathf.Rad2Deg, -40,15);
            print("x: " + tempY);
            // tempX accumulates every frame, so a steady x tilt of 0.5 keeps adding 1.5 degrees of
            // yaw per frame.
            tempX += (Input.acceleration.x*3);
            // A Slerp factor of 1 returns the target outright, so the yaw snaps instead of easing.
            transform.localRotation = Quaternion.Slerp(transform.localRotation,Quaternion.Euler(0,transform.rotation.y + tempX,0),1f);

            // Forward motion stops when that component is zero.
            transform.Translate(Vector3.forward*Heli.transform.localRotation.x*Time.deltaTime*HeliSpeed);
        }

        public virtual void moveUp()
        {
            transform.Translate(Vector3.up*Time.deltaTime*5);
        }

        public virtual void moveDown()
        {
            transform.Translate(Vector3.down*Time.deltaTime*8);
        }
        public virtual void MoveFalse()
        {
            HeliSpeed = 30f;
        }
        public virtual void MoveTrue()
        {
            HeliSpeed = 150f;
        }
}


[Serializable]
public class innerAccel : MonoBehaviour
{
	public float rotateX;
	public float rotateY;
	public float originalRotation;
	public float Ycoord;
	public float tempY;
	public float tempX;
	public float tempZ;

	public virtual void Start()
        {
            tempX = 0;
            tempY = 0;
            originalRotation = transform.rotation.y;
            Ycoord = transform.position.y;
            // Start throws unless the legacy Animation component holds a clip with exactly this
            // name.
            animation["Roatation+ Wheels"].speed = 1;

        }

        public virtual void Update()
        {
            tempY = Mathf.Clamp(Input.acceleration.y*Mathf.Rad2Deg, -50, -15);
            print("x: " + tempY);
            tempX += Input.acceleration.x*2;
            tempZ = Mathf.Clamp(-Input.acceleration.x*Mathf.Rad2Deg, -30, 30);
            // The target pitch is tempY+40, which is -10 to 25 degrees, and a factor of .05 closes
            // 5% of the gap each frame.
            transform.localRotation = Quaternion.Slerp(transform.localRotation, Quaternion.Euler(transform.localRotation.x+tempY+40, 0, tempZ), .05f);
        }
}
