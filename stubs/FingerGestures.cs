// A stand-in for the FingerGestures input package: the gestures it hands to the messages.
using UnityEngine;

public class FingerGestures { public enum SwipeDirection { Horizontal, Vertical } }
public class DragGesture { public Vector2 DeltaMove; }

public class SwipeGesture
{
    public Vector2 Move;
    public FingerGestures.SwipeDirection Direction => System.Math.Abs(Move.y) > System.Math.Abs(Move.x) ? FingerGestures.SwipeDirection.Vertical : FingerGestures.SwipeDirection.Horizontal;
}
