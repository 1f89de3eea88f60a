/*
 * Enumerates the tree through the TreeEnumerator base and turns each stored GenericPair into a
 * standard KeyValuePair for IEnumerator callers. The new Current hides the base property, so code
 * holding the object as its base type still sees the raw GenericPair.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext
{
	namespace impl
	{
        internal class MapEnumerator : TreeEnumerator<string, GenericPair<string, TreeNode>>, IEnumerator<KeyValuePair<string, TreeNode>>
        {
        public MapEnumerator(INode<GenericPair<string, TreeNode>> _First)
			: base(_First)
		{
		}

		public new virtual KeyValuePair<string, TreeNode> Current
		{
			get
			{
                GenericPair<string, TreeNode> local = base.Current;

                // A fresh KeyValuePair is built on every read, copying first as the key and second
                // as the value.
                return new KeyValuePair<string, TreeNode>(local.first, local.second);
			}

            set
            {
                throw new InvalidOperationException();
            }
		}

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool v)
        {
            // Both branches pass the same disposing flag to the base.
            if (v)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }

		}
	}

}
