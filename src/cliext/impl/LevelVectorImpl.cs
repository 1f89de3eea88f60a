/*
 * Adds no members of its own: a layer between LevelVectorBase and LevelVector whose constructors
 * only forward their arguments to LevelVectorBase.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace cliext.impl
{
    public class LevelVectorImpl : LevelVectorBase
    {
        public LevelVectorImpl(LevelVectorImpl _Right)
            : base((LevelVectorBase)_Right)
        {
        }

        public LevelVectorImpl()
        {
        }

        public LevelVectorImpl(IEnumerable<Level> _Right)
            : base(_Right)
        {
        }

        public LevelVectorImpl(int _Count, Level _Val)
            : base(_Count, _Val)
        {
        }

        public LevelVectorImpl(int _Count)
            : base(_Count)
        {
        }

        /// <summary>
        /// Copies through LevelVectorCore and returns this for chaining.
        /// </summary>
        public LevelVectorImpl op_Assign(LevelVectorImpl _Right)
        {
            ((LevelVectorCore)this).op_Assign((LevelVectorCore)_Right);
            return this;
        }
    }
}
