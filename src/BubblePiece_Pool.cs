using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pool of the pieces that a shot breaks off a boss shield. A request takes a switched-off piece
/// that the pool made before, or else makes a new one.
/// </summary>
public class BubblePiece_Pool : MonoBehaviour
{
    public static BubblePiece_Pool instance;

    public GameObject BubblePiece;

    private List<GameObject> Pieces = new List<GameObject>();

    void Awake()
    {
        instance = this;
    }

    public GameObject GetBullet(Vector3 position, Quaternion rotation)
    {
        GameObject piece = Pieces.Find(p => p.activeSelf == false);
        if (piece == null)
        {
            piece = Instantiate(BubblePiece, position, rotation);
            Pieces.Add(piece);
        }
        piece.transform.position = position;
        piece.transform.rotation = rotation;
        piece.SetActive(true);
        return piece;
    }
}
