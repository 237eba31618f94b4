// Stand-in for Curvy's spline component: a MonoBehaviour that the traffic script switches on and
// off, with no spline behind it.
using UnityEngine;

public class CurvySpline : MonoBehaviour { }
