/*
 * Moves a particle effect in a loop around the corners of an 80-unit square centred on a path
 * cell. Setting Root stores the four corners, places the effect on its starting corner and makes
 * its particles transparent. Update then moves the effect toward the current corner and advances
 * to the next corner when it arrives. Update indexes the corner list, which stays empty until Root
 * is set, so Root must be assigned before the object is active; the path board does this.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActiveCellParticle : MonoBehaviour
{
    [SerializeField]
    private float _veloc;
    [SerializeField]
    private ParticleSystem _particleSystem;
    [SerializeField]
    private RectTransform rect;
    [SerializeField]
    [Range(0, 3)]
    private int _index;

    private RectTransform _root;

    public RectTransform Root
    {
        get { return _root; }
        set
        {
            _root = value;
            _listPosition.Clear();
            // Corners are visited cyclically in this order: (-40,-40), (-40,40), (40,40),
            // (40,-40). _index (0 to 3) sets the corner each instance starts on.
            _listPosition.Add(_root.anchoredPosition + new Vector2(-40, -40));
            _listPosition.Add(_root.anchoredPosition + new Vector2(-40, 40));
            _listPosition.Add(_root.anchoredPosition + new Vector2(40, 40));
            _listPosition.Add(_root.anchoredPosition + new Vector2(40, -40));

            currentIndex = _index;
            Color temp = _particleSystem.startColor;
            // Alpha is set to 0 for the jump to the new cell. Because rect lands exactly on its
            // corner, the next Update finds a distance under 1 and restores alpha to 1.
            _particleSystem.startColor = new Color(temp.r, temp.g, temp.b, 0);
            Debug.Log(rect == null);
            rect.anchoredPosition = _listPosition[currentIndex];
        }
    }

    private List<Vector2> _listPosition = new List<Vector2>(4);

    private int currentIndex;

    private float time;

    // Update is called once per frame
    void Update()
    {
        if (gameObject.activeSelf && _listPosition != null)
        {
            float step = _veloc * Time.deltaTime;
            time += Time.deltaTime;
            Vector2 des = _listPosition[currentIndex] - rect.anchoredPosition;
            // Arrival means a squared distance under 1. The index then wraps with %4 (3 becomes
            // 0), and the speed becomes a fixed 1.5, replacing the serialized _veloc.
            if (des.sqrMagnitude < 1)
            {
                currentIndex++;
                currentIndex %= 4;

                Color temp = _particleSystem.startColor;
                _particleSystem.startColor = new Color(temp.r, temp.g, temp.b, 1);
                _veloc = 1.5f;
            }
            des.Normalize();
            rect.Translate(des * step);
        }
    }
}
