// Stand-in for Unity UI Extensions' HorizontalScrollSnap: the container of the menu's pages, and for each
// page under it the container position that centres that page.
namespace UnityEngine.UI.Extensions
{
    public class HorizontalScrollSnap : MonoBehaviour
    {
        public Transform ScreensContainer;

        public Vector3[] PositionsLevels
        {
            get
            {
                Vector3[] positions = new Vector3[ScreensContainer.childCount];
                for (int i = 0; i < positions.Length; i++)
                {
                    Vector3 page = ScreensContainer.GetChild(i).localPosition;
                    positions[i] = new Vector3(-page.x, -page.y, 0);
                }
                return positions;
            }
        }
    }
}
