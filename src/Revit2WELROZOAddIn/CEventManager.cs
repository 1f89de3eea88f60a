/*
 * Records, per document path, which elements Revit reports as added, modified or deleted while the
 * DocumentChanged handler is attached, and hands those records out on request. EventsOn stores the
 * integer id and UniqueId of the elements the clash filters select in m_mapAllEleInfo, then
 * attaches app_eventsHandlerMethod. Each change event adds ids to m_mapAdd and m_mapModify through
 * AddDocEleID, and turns deleted ids into UniqueIds through that stored map, because a deleted
 * element can no longer be read from the document. NeedOutPut copies one path's records into
 * caller lists without removing them, Clear empties the three change maps, and EventsOff detaches
 * the handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.UI;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB.Events;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC.StlClr;
using cliext;
using cliext.impl;



namespace Revit2WELROZOAddIn
{
    //////////////////////////////////////////////////////////////////////////
    //            Revit文档结构
    //////////////////////////////////////////////////////////////////////////
        
    public class CEventManager : IDisposable
    {
        /// <summary>
        /// EventsOn and EventsOff do nothing while this is null.
        /// </summary>
        protected UIControlledApplication m_pApplication;
        /// <summary>
        /// Maps a document path to the set of ElementIds reported as added since the last Clear,
        /// and m_mapModify has the same shape for modified ids.
        /// </summary>
        protected readonly StringKeyMap m_mapAdd;
        /// <summary>
        /// Maps a document path to the set of UniqueId strings of deleted elements; a deletion
        /// reaches it only if its id was found in m_mapAllEleInfo.
        /// </summary>
        protected readonly DocDeletionMap m_mapDel;
        protected readonly StringKeyMap m_mapModify;
        //用于删除元素时储存元素的UID备份，
        //Revit API中删除元素的作用是，将元素储存到一个被字符串标记的位置，无法直接找到该字符串标记
        //也没有找到可以根据该字符串标记,找到所有该标记下的元素的接口
        protected readonly ElementInfoMap m_mapAllEleInfo;

        /// <summary>
        /// The four maps are readonly, so the other methods empty them in place rather than
        /// replacing them.
        /// </summary>
        public CEventManager(UIControlledApplication application)
        {
            m_pApplication = application;
            m_mapAdd = new StringKeyMap();
            m_mapDel = new DocDeletionMap();
            m_mapModify = new StringKeyMap();
            m_mapAllEleInfo = new ElementInfoMap();
        }

        /// <summary>
        /// Pair each call with EventsOff, because each call adds another handler to
        /// DocumentChanged. The stored id map is rebuilt from the given document only.
        /// </summary>
        public void EventsOn(Document doc)
        {
            if (m_pApplication != null && doc != null)
            {
                // Elements matched by the exclusion filter are collected first so their ids can be
                // taken out of the clash-filter result below.
                FilteredElementCollector mapColAll = new FilteredElementCollector(doc);
                mapColAll.WherePasses(CRevitOperator.GetClashExcludeFilter());
                
                FilteredElementCollector mapCol = new FilteredElementCollector(doc);
                mapCol.WherePasses(CRevitOperator.GetClashFilter()).Excluding(mapColAll.ToElementIds());
                
                IList<Element> tempEles = mapCol.ToElements();

                // Clearing first drops ids from any earlier document, so deletions are resolved
                // only against this document's elements and against those added later through
                // AddDocEleID.
                m_mapAllEleInfo.clear();
                GenericPair<IntKeyIterator, bool> insertResult = null;
                foreach (var ele in tempEles)
                {
                    // The key is the integer id and the value is the UniqueId, which lets a later
                    // deleted id be turned back into a UniqueId.
                    m_mapAllEleInfo.insert(ref insertResult, SortedMultiMap.make_value(ele.Id.IntegerValue, ele.UniqueId));
                }
                m_pApplication.ControlledApplication.DocumentChanged += new EventHandler<DocumentChangedEventArgs>(app_eventsHandlerMethod);
            }
        }
        public void EventsOff()
        {
            if (m_pApplication != null)
            {
                // Only the stored id map is dropped; the recorded adds, modifications and
                // deletions stay until Clear.
                m_mapAllEleInfo.clear();
                // Removing a freshly built delegate works because delegates bound to the same
                // method and target compare equal.
                m_pApplication.ControlledApplication.DocumentChanged -= new EventHandler<DocumentChangedEventArgs>(app_eventsHandlerMethod);
            }
        }
        /// <summary>
        /// m_mapAllEleInfo is left alone, so deletions can still be resolved after this call.
        /// </summary>
        public void Clear()
        {
            m_mapAdd.clear();
            m_mapDel.clear();
            m_mapModify.clear();
        }

        public void app_eventsHandlerMethod(object obj, DocumentChangedEventArgs args)
        {
          string strDocPath = args.GetDocument().PathName;
            // Documents with an empty PathName, such as unsaved ones, are skipped because the path
            // is the key of every map.
            if (strDocPath.Length >= 1)
            {
                //获得删除的ID
                ICollection<ElementId> pListElemDel = args.GetDeletedElementIds();

                ICollection<ElementId> pListElemAdd = args.GetAddedElementIds(); //add
                ICollection<ElementId> pListElemModify = args.GetModifiedElementIds(); //modify
                
                // Adds pass true so their UniqueIds join m_mapAllEleInfo. Without that, deleting
                // an element created after EventsOn could not be resolved and would be left out of
                // m_mapDel.
                AddDocEleID(m_mapAdd, strDocPath, pListElemAdd, args.GetDocument(),true);
                

                AddDocEleID(m_mapModify, strDocPath, pListElemModify, args.GetDocument(),false);

                // This finds or creates the deleted set for the path. An iterator on the map's
                // head node is the end position, so being equal to it means the path has no entry
                // yet.
                DocDeletionIterator iterDel = m_mapDel.find(strDocPath);
                DocDeletionIterator iterDelEnd = new DocDeletionIterator();
                iterDelEnd._Mynode = m_mapDel._Myhead;

                StringSet pListDel = null;
                if (iterDel.equal_to(ref iterDelEnd))
                {
                    pListDel = new StringSet();
                    GenericPair<DocDeletionIterator, bool> delResult = null;
                    m_mapDel.insert(ref delResult, DocDeletionPairFactory.make_value(strDocPath, pListDel));
                }
                else
                {
                    // The set is held by reference, so the inserts below go straight into
                    // m_mapDel.
                    pListDel = iterDel._Mynode._Value.second;
                }
                if (pListDel != null)
                {
                    Document doc = args.GetDocument();
                    if (null != doc)
                    {
                        GenericPair<StringSetIterator, bool> insertResult = null;
                        // Each deleted id is looked up in m_mapAllEleInfo, and ids with no entry
                        // are skipped. Example: the map holds {101: a} and the deleted ids are
                        // {101, 202}, so only a is recorded. The entry for 101 stays in the map.
                        foreach (ElementId ele in pListElemDel)
                        {


                            IntKeyIterator iterEle = m_mapAllEleInfo.find(ele.IntegerValue);
                            IntKeyIterator iterEleEnd = new IntKeyIterator();
                            iterEleEnd._Mynode = m_mapAllEleInfo._Myhead;
                            if (!iterEle.equal_to(ref iterEleEnd))
                            {
                                pListDel.insert(ref insertResult, iterEle._Mynode._Value.second);
                            }
                        }

                    }//end if( null != doc)
                }//end if( pListDel != null)



            }////end    if( strDocPath.length >= 1 )


        }

        //一路调动到该函数的 布尔变量  i_bAddInfo 解释
        // 1. 流程分支 CEventManager.app_eventsHandlerMethod  调用参数 TRUE 该流程分支的类型是生成升级文件，而应该添加基本属性的目标主要是添加文件元素的基本属性
        public void AddDocEleID( StringKeyMap i_mapData, string strDocPath,
                        ICollection<ElementId> pListElem, Document doc, bool i_bAddInfo)
        {
            // This uses the same find-or-create step as for m_mapDel: a path with no entry gets a
            // new empty ElementIdSet before any ids are added.
            DocPathIterator iter = i_mapData.find(strDocPath);
            DocPathIterator iterEnd = new DocPathIterator();
            iterEnd._Mynode = i_mapData._Myhead;
            ElementIdSet pList = null;
            if (iter.equal_to(ref iterEnd))
            {
                pList = new ElementIdSet();
                GenericPair<DocPathIterator, bool> mapResult = null;
                i_mapData.insert(ref mapResult, MapFactory.make_value(strDocPath, pList));
            }
            else
            {
                pList = iter._Mynode._Value.second;
            }
            if (pList != null)
            {
                GenericPair<ElementIdIterator, bool> insertResult = null;
                GenericPair<IntKeyIterator, bool> infoResult = null;
                foreach (ElementId ele in pListElem)
                {
                    // Every id is recorded whatever i_bAddInfo is; only the UniqueId backup
                    // depends on it.
                    pList.insert(ref insertResult, ele);

                    //储存升级插件更新操作后，添加元素的基本属性
                    if (i_bAddInfo && null != doc)
                    {
                        // GetElement returns null for an id it cannot resolve. Such an id stays in
                        // pList but gets no UniqueId entry.
                        Element tempEle = doc.GetElement(ele);
                        if (tempEle != null)
                        {
                            // No clash filter is applied here, unlike in EventsOn, so any added
                            // element can later be reported as deleted.
                            m_mapAllEleInfo.insert(ref infoResult, SortedMultiMap.make_value(ele.IntegerValue, tempEle.UniqueId));
                        }
                    }
                }
            }

        }//end   public  void  AddDocEleID(......)



        //////////////////////////////////////////////////////////////////////////
        //            数据输出
        //////////////////////////////////////////////////////////////////////////

        public void NeedOutPut(ElementIdOutput o_outPut, ElementIdOutput o_outPutModify, StringOutput o_outPutDeled, string strDocPath  )
        {
            ///读取元素集和 
            ElementIdSet pList = new ElementIdSet();
            // pList gathers the path's added and modified ids for o_outPut. o_outPutModify gets
            // only the modified ids, and o_outPutDeled gets the deleted UniqueIds. The maps are
            // only read, so call Clear to start a new round.
            GenericPair<ElementIdIterator, bool> insertResult = null;
            if (m_mapAdd._Mysize != 0)
            {
                DocPathIterator iterAdd = m_mapAdd.find(strDocPath);
                DocPathIterator iterAddEnd = new DocPathIterator();
                iterAddEnd._Mynode = m_mapAdd._Myhead;
                if (!iterAdd.equal_to(ref iterAddEnd))
                {
                    ElementIdSet pTemp = iterAdd._Mynode._Value.second;
            
                    if (pTemp != null)
                    {
                        // This is an in-order walk: it starts at the head's left link and follows
                        // next_node until it comes back to the head sentinel.
                        for (ElementIdNode node = pTemp._Myhead._Left; node != pTemp._Myhead; node = node.next_node())
                        {
                            pList.insert(ref insertResult, node._Value);
                        }
                    }
                }
            }

            if (m_mapModify._Mysize != 0)
            {
                DocPathIterator iterModify = m_mapModify.find(strDocPath);
                DocPathIterator iterModifyEnd = new DocPathIterator();
                iterModifyEnd._Mynode = m_mapModify._Myhead;
                if (!iterModify.equal_to(ref iterModifyEnd))
                {
                    ElementIdSet pTarget = iterModify._Mynode._Value.second;
                    if (pTarget != null)
                    {
                        for (ElementIdNode node = pTarget._Myhead._Left; node != pTarget._Myhead; node = node.next_node())
                        {
                            ElementId target = node._Value;
                            pList.insert(ref insertResult, target);
                            // Modified ids go into the combined pList and also into
                            // o_outPutModify, which receives only them.
                            o_outPutModify.insert_node(o_outPutModify._Myhead, 1, target);
                        }
                    }
                }

            }



            for (ElementIdNode node = pList._Myhead._Left; node != pList._Myhead; node = node.next_node())
            {
                o_outPut.insert_node(o_outPut._Myhead, 1, node._Value);
            }

            
            //read del
            if (m_mapDel._Mysize != 0)
            {
                DocDeletionIterator iterFind = m_mapDel.find(strDocPath);
                DocDeletionIterator iterFindEnd = new DocDeletionIterator();
                iterFindEnd._Mynode = m_mapDel._Myhead;
                if (!iterFind.equal_to(ref iterFindEnd))
                {
                    StringSet pDel = iterFind._Mynode._Value.second;
                    if (pDel != null)
                    {
                        StringSetIterator iterDelEnd = new StringSetIterator();
                        iterDelEnd._Mynode = pDel._Myhead;
                        // The deleted UniqueIds are copied in the set's iteration order.
                        for (StringSetIterator iterDel = pDel.begin(); !iterDel.equal_to(ref iterDelEnd); iterDel._Mynode = iterDel._Mynode.next_node())
                        {
                            string eledelId = iterDel._Mynode._Value;
                            o_outPutDeled.insert_node(o_outPutDeled._Myhead, 1, eledelId);
                        }
                    }
                }

            }


        }

        public void Reserved()
        {


        }

      
        #region IDisposable 成员

        [HandleProcessCorruptedStateExceptions()] 
        protected virtual void  Dispose ( bool disposing )
	    {	// release managed resources if any
		    // A call with false releases nothing.
		    if ( disposing )
		    {
			    // Each Dispose runs in its own nested finally, so an exception from one still lets
			    // the remaining maps be disposed. The order is: id map, modified, deleted, added.
			    try
                {
                    ((IDisposable)m_mapAllEleInfo).Dispose();
                }
                finally
			    {
                    try
                    {
                        ((IDisposable)m_mapModify).Dispose();
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)m_mapDel).Dispose();
                        }
                        finally
                        {
                            ((IDisposable)m_mapAdd).Dispose();
                        }
                    }
                }
		    }
	    }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }

 
}
