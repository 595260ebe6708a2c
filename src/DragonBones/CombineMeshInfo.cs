/*
 * Groups mesh combine instances with their slots and a proxy slot.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DragonBones
{
    public struct CombineMeshInfo
    {
        public List<CombineInstance> combines;
        public List<UnitySlot> slots;
        public UnitySlot proxySlot;
    }
}
