/*
 * Orbits the camera around the object tagged RubiksCube using touch drags. velocityX and velocityY
 * act directly as yaw and pitch in degrees. Each frame, pitch is clamped and the camera is placed
 * distance units from the target along that rotation, facing it. A drag that begins off every
 * collider turns the camera and keeps turning it over colliders, while one that begins on a
 * collider does not.
 */
using UnityEngine;
using UnityEngine.UI;
public class CameraController: RubiksController
{
    public Transform target;
    
    //Текущее значение углов камеры
    float rotationYAxis = 0f;
    float rotationXAxis = 0f;
	
    //Текущая скорость вращения камеры 
    float velocityX = 0f;
    float velocityY = 0f;
    
    [Range (0.0f, 100.0f)]
    public float distance = 15.0f;

    [Range (0.0f, 100.0f)]
    public float xSpeed = 1.0f;
    
    [Range (0.0f, 100.0f)]
    public float ySpeed = 1.0f;
    
    [Range (-90.0f, 0.0f)]
    public float yMinLimit = -90f;
    
    [Range (0.0f, 90.0f)]
    public float yMaxLimit = 90f;
    
    [Range (0.0f, 100.0f)]
    public float distanceMin = .5f;
    
    [Range (0.0f, 100.0f)]
    public float distanceMax = 40f;

    [Range (0.0f, 100.0f)]
    public float smoothTime = 40f;

    public Text ОкноЛога;
    public bool КрутимКамеру;
    public bool НачалиНеВКубике = true;
    // Использование инициализации для первого кадра
    void Start ()
    {
        Vector3 desiredAngle = transform.eulerAngles;
        rotationYAxis = desiredAngle.y;
        rotationXAxis = desiredAngle.x;

        // Seeding the angles from the starting pose keeps the first frame from jumping.
        velocityX = desiredAngle.y;
        velocityY = desiredAngle.x;
        
        target = GameObject.FindWithTag("RubiksCube").transform;

    }
    // Обновление вызывается один раз за кадр
    void Update ()
    {
        if (target)
        {
            if (Input.touchCount > 0)
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                // Only a touch that misses all colliders within 1000 units can start rotation; a
                // 50-pixel horizontal drag with xSpeed 1 adds 50 × 0.02 = 1 degree of yaw.
                if(!Physics.Raycast(ray, 1000) && НачалиНеВКубике)
                {
                    КрутимКамеру = true;
                    velocityX += Input.GetTouch(0).deltaPosition.x * xSpeed * 0.02f;
                    velocityY -= Input.GetTouch(0).deltaPosition.y * ySpeed * 0.02f;
                }
                else if (Physics.Raycast(ray, 1000) && КрутимКамеру)
                {
                    velocityX += Input.GetTouch(0).deltaPosition.x * xSpeed * 0.02f;
                    velocityY -= Input.GetTouch(0).deltaPosition.y * ySpeed * 0.02f;

                }
                // When a drag starts on a collider, КрутимКамеру stays false, so this blocks
                // rotation until every finger lifts.
                НачалиНеВКубике = КрутимКамеру;
            }

            velocityY = ClampAngle(velocityY, yMinLimit, yMaxLimit);
            //Определяем требуемое значение камеры
            Quaternion rotation = Quaternion.Euler(velocityY, velocityX, 0);
            Vector3 desiredPosition = new Vector3(0.0f, 0.0f, -distance);
            // With identity rotation and distance 15, the camera sits at target + (0, 0, -15),
            // looking along +z at the target.
            Vector3 position = rotation * desiredPosition + target.position;
            
            transform.rotation = rotation;
            transform.position = position;
            if (Input.touchCount == 0)
            {
                КрутимКамеру = false;
                НачалиНеВКубике = true;
            }
            
        }
    }
    /// <summary>
    /// Shifts the angle by one turn only when it lies beyond ±360, then clamps it; -370 becomes
    /// -10, which stays within -90..90.
    /// </summary>
    public static float ClampAngle (float angle, float min, float max) {
        if (angle < -360)
            angle += 360;
        if (angle > 360)
            angle -= 360;
        return Mathf.Clamp (angle, min, max);
    }
	
}
