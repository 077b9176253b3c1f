using UnityEngine;

public class newfallow : MonoBehaviour
{
    public Transform target;

    public int moveSpeed = 3;
    public int rotationSpeed = 3;

    public Transform myTransform;             // наше местоположение в игровом пространстве

    void Awake()
    {
        myTransform = transform;           // запомним transform при создании
    }

    void Start()
    {
        // Throws if no object is tagged "Player", because go is then null.
        GameObject go = GameObject.FindWithTag("Player"); // найдем цель по Тэгу
        target = go.transform;            // назначим ее местоположение нашей цели
    }


    void Update()
    {

        // The turn factor is rotationSpeed times the frame time, so with 3 and a 0.02 s frame the
        // turn covers 6% of the remaining angle.
        myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
       
      
       
        // Moves along the current facing, not straight at the target, so the path curves while
        // turning.
        myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime;
    }
}
