/*
 * Typed vector of Revit Level objects. Every constructor forwards to LevelVectorImpl, and the
 * copying members reuse LevelVectorCore.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace cliext
{
    public class LevelVector : cliext.impl.LevelVectorImpl
    {
        public LevelVector(LevelVector _Right)
            : base((cliext.impl.LevelVectorImpl)_Right)
        {
        }

        public LevelVector()
        {
        }

        /// <summary>
        /// Returns a new LevelVector built by the copy constructor from this one.
        /// </summary>
        public override object Clone()
        {
            return new LevelVector(this);
        }

        public LevelVector(IEnumerable<Level> _Right)
            : base(_Right)
        {
        }

        public LevelVector(int _Count, Level _Val)
            : base(_Count, _Val)
        {
        }

        public LevelVector(int _Count)
            : base(_Count)
        {
        }

        /// <summary>
        /// Copies through LevelVectorCore and returns this so assignments can be chained.
        /// </summary>
        public LevelVector op_Assign(LevelVector _Right)
        {
            ((cliext.impl.LevelVectorCore)this).op_Assign((cliext.impl.LevelVectorCore)_Right);
            return this;
        }

        public void swap(LevelVector _Right)
        {
            ((cliext.impl.LevelVectorCore)this).swap(_Right);
        }
    }
}
