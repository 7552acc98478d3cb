/*
 * Unity asset holding view layout settings, currently one serialized gap value exposed read-only
 * through IViewConfig.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/View Config")]
public class ScriptableViewConfig: ScriptableObject, IViewConfig {

    #region Members

    [SerializeField][Header("Fields")]
    float _fieldGap;

    #endregion

    #region Properties

    public float FieldGap { get { return _fieldGap; } }

    #endregion
}
