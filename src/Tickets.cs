/*
 * Keeps a private, serialized ticket count that is read only through GetTicketsCount.
 */
using UnityEngine;

namespace Tickets
{
    public class Tickets : MonoBehaviour
    {
        [SerializeField] private int ticketsCount = 0;

        public int GetTicketsCount()
        {
            return ticketsCount;
        }
    }
}
