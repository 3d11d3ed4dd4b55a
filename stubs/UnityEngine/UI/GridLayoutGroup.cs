// Stand-in for UnityEngine.UI.GridLayoutGroup: Unity's UI is not on these machines. It holds the
// grid's settings and lays nothing out.
namespace UnityEngine.UI
{
    public class GridLayoutGroup : MonoBehaviour
    {
        public enum Constraint
        {
            Flexible,
            FixedColumnCount
        }

        [SerializeField]
        protected Constraint m_Constraint = Constraint.Flexible;

        [SerializeField]
        protected int m_ConstraintCount = 2;

        protected virtual void Start()
        {
        }

        protected void SetProperty<T>(ref T a_CurrentValue, T a_NewValue)
        {
            a_CurrentValue = a_NewValue;
        }
    }
}
