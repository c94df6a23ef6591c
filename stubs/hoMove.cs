// Stand-in for HOTween's waypoint mover: no tween, moveTo puts the object on the waypoint.
using UnityEngine;

namespace Holoville.HOTween;

public class hoMove : MonoBehaviour
{
    public GameObject pathContainer;
    public void moveTo(int point) => transform.position = pathContainer.transform.GetChild(point).position;
}
