// Stand-in for Prime31's MonoBehaviourGUI, the base of its demo screens: a column of buttons.
using UnityEngine;

namespace Prime31
{
	public class MonoBehaviourGUI : MonoBehaviour
	{
		protected void beginColumn()
		{
		}

		protected void endColumn()
		{
		}
	}
}
