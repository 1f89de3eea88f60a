/*
 * Holds per-output state: two level lists created empty, plus a linked Revit instance and a
 * project document that start null for callers to set. Disposing releases nothing.
 */
using System;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using cliext;
using cliext.impl;

namespace Revit2WELROZOAddIn
{
	internal class CRvtOutputFileData : IDisposable
	{
		public CRvtOutputFileData()
		{
			m_pLinkRvtFileIns = null;
			m_levelAll = new LevelVector();
			m_vecLevels = new LevelVector();
			m_pCurDoc = null;
		}

		public LevelVector      m_vecLevels;
		public LevelVector      m_levelAll;

		public RevitLinkInstance m_pLinkRvtFileIns;
		public Document          m_pCurDoc;					// Project Document

		/// <summary>
		/// Has no body, so Dispose only suppresses finalization; the level lists are not disposed
		/// here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
