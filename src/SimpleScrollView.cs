/*
 * Scrolls a container of fixed-width cells horizontally inside a UIPanel, between bounds fixed
 * once in Awake. Drag moves it directly within those bounds, Press on release snaps it to a cell
 * or an end, and Click tweens the clicked child under CenterOnObj, both tweens going through one
 * DOTween tweener that is killed before a new one starts.
 */
using UnityEngine;
using DG.Tweening;

public class SimpleScrollView : MonoBehaviour
{
	public enum Movement
	{
		Horizontal,
		Vertical,
		Unrestricted,
	}
	
	public float CellWidth = 80f;
	public Movement movement;
	public Transform moveContainer;
	public int MoveScale = 1;
	public int ChildCount;
	public Transform CenterOnObj;
	public float TweenTime = 0.3f;
	protected Transform mTrans;
	protected UIPanel mPanel;
	protected float minX;
	protected float maxX;
	
	protected Tweener moveTweener;
	
	#region Unity messages
	void Awake()
	{
		mTrans = transform;
		mPanel = GetComponent<UIPanel>();
		maxX = moveContainer.localPosition.x;
		// The content can slide left until its right edge meets the clip width, e.g. maxX 0,
		// CellWidth 80, ChildCount 10 and clip width 240 give minX -560.
		minX = maxX - CellWidth * ChildCount + mPanel.baseClipRegion.z;
	}	
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	
	#endregion
	
	
	protected void StopTweener()
	{
		if (moveTweener != null)
			moveTweener.Kill();
		moveTweener = null;
	}
	
	public void Press (bool pressed)
	{
		if (pressed)
		{
			return;
		}
		
		if (Mathf.Abs (moveContainer.localPosition.x - maxX) < 0.3f)
		{
			moveContainer.localPosition = new Vector3(maxX, moveContainer.localPosition.y, moveContainer.localPosition.z);
		}
		else if (Mathf.Abs(moveContainer.localPosition.x - minX) < 0.3f)
		{
			moveContainer.localPosition = new Vector3(minX, moveContainer.localPosition.y, moveContainer.localPosition.z);
		}
		else
		{
			var pos = moveContainer.InverseTransformPoint(CenterOnObj.position);
			var offset = Vector3.zero;
			
			// E.g. with CellWidth 80 and pos.x 130, the remainder 50 exceeds 40, so offset is 130
			// - 160 = -30; pos.x 100 gives 100 - 80 = 20.
			if (pos.x % CellWidth > CellWidth / 2)
			{
				offset.x = pos.x - 
					Mathf.CeilToInt(pos.x / CellWidth) * CellWidth; 
			}
			else 
			{
				offset.x = pos.x - 
					Mathf.FloorToInt(pos.x/CellWidth) * CellWidth;
			}
			
			float moveX = (moveContainer.localPosition.x + offset.x) 
				* MoveScale;
			// A snap target outside the bounds is dropped, leaving the container where it is.
			if (moveX >= minX && moveX <= maxX)
			{
				StopTweener();
				moveTweener = moveContainer.DOLocalMoveX(moveX, TweenTime);
			}
		}
	}

	public void Click(GameObject ChildObj)
	{
		var itemIndex = 0;
		// itemIndex ends at the child's index, or at childCount when ChildObj is not a direct
		// child.
		for (var index = 0; index < moveContainer.childCount; index++)
		{
			if (moveContainer.GetChild(index).gameObject == ChildObj)
				break;
			itemIndex ++;
		}
		var pos = moveContainer.InverseTransformPoint(CenterOnObj.position);
		var offset = Vector3.zero;
		offset.x = pos.x - itemIndex * CellWidth;

		if (Mathf.Abs(offset.x) > 0.3f)
		{
			float moveX = (moveContainer.localPosition.x + offset.x) 
				* MoveScale;
			moveX = Mathf.Clamp(moveX, minX, maxX);

			// The duration scales with distance, so moving one cell width takes TweenTime.
			float time = Mathf.Abs(moveX - moveContainer.localPosition.x) / CellWidth * TweenTime;
			StopTweener();
			moveTweener = moveContainer.DOLocalMoveX(moveX, time);
		}
	}
	
	public void Drag (Vector2 delta) 
	{
		float moveX = (moveContainer.localPosition.x + delta.x) * MoveScale;
		// A drag that would pass either bound is ignored rather than clamped.
		if (moveX >= minX && moveX <= maxX)
		{
			moveContainer.localPosition = new Vector3(moveX, moveContainer.localPosition.y, moveContainer.localPosition.z);
		}
	}
}
