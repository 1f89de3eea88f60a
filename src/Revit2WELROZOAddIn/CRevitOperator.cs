/*
 * Holds the level data and lookup tables used while Revit model elements are passed to GIGMSFile
 * structures and rebuilt from them. The constructor copies the chosen levels and the full level
 * list from CRvtOutputFileData and builds two ordered maps: list position to level id, and
 * elevation to level id. The level queries (GetLevelID, CalculateNearestStorey,
 * CalculateCurrentStorey, FindLevelById) read only these maps and lists, so they reflect the
 * levels present at construction. Static builders return OR-combined ElementFilters for
 * collectors, and two counters hand out sequential hole ids. Dispose frees the unmanaged transfer
 * data set and then each cliext container.
 */
using System;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Architecture;
using System.Xml;
using System.Collections.Generic;
using Microsoft.VisualC.StlClr;
using Rectangle = System.Drawing.Rectangle;
using Math = System.Math;
using Revit2WELROZOAddIn;
using Form = System.Windows.Forms.Form;

namespace Revit2WELROZOAddIn
{
    public unsafe class CRevitOperator : IDisposable
    {
        /// <summary>
        /// Chosen levels, read by position; the storey scans below assume they are in ascending
        /// elevation, and each index is also the key stored in m_mapFloors.
        /// </summary>
        public cliext.LevelVector m_vecLevels;
        public cliext.LevelVector m_levelAll;                         //层标高为-1时代表所有层的高度
        public ExportProgressBar progressBar;

        //Current Building information
        public GIGMSFile* m_igmsFile = null;
        public readonly cliext.ElementIdOutput m_lstReOutPut = new cliext.ElementIdOutput(); // 记录通过IGMS数据重建的图元Id（规则化的UniqueID）
        public readonly cliext.ElementIdOutput m_lstReOutPutModify = new cliext.ElementIdOutput(); // 记录上一步重建的被修改的图元Id（规则化的UniqueID）
        public readonly cliext.StringOutput m_lstReOutPutDeled = new cliext.StringOutput(); // 记录上一步重建中被删除的图元Id（规则化的UniqueID）
        public readonly cliext.ElementList errorEnts = new cliext.ElementList();             //导出导入中有错误的EntIDs,通过选择集返回到主程序来查找
        public readonly cliext.StringMap errorStrs = new cliext.StringMap();// 导入出现错误时记录对应的string
        public readonly cliext.StringMap errorTitle = new cliext.StringMap();//导入出现针对一个错误下的子错误列表
        public readonly cliext.StringMap errorDes = new cliext.StringMap();//对导入中错误的一个描述

        public readonly R2GbcTranslate m_stTrans;
        public Document m_pDoc;                         // 当前活动文档
        public Transform m_pTrans;                      // 当前文档对象矩阵

        /// <summary>
        ///  是否导出新工程
        /// </summary>
        public bool m_bExportNewPrj;
        public RevitLinkInstance m_pLinkRvtFileIns;
        // 对象变量
        ExternalCommandData m_commandData = null;

        Options m_geometryOptions = null;
        /// <summary>
        /// Only stored by SetOption; Dispose never frees it, so the caller keeps ownership of the
        /// pointed-to options.
        /// </summary>
        CElementExportOptions* m_pExportOptions;
        bool m_bHasSelectedFloor;

        //Input Parameter
        XmlWriter m_xmlWriter = null;
        int m_nProjID;
        readonly cliext.IdSet m_nBuildingIds = new cliext.IdSet();
        readonly cliext.IdSet m_nFloorIds = new cliext.IdSet();
        readonly cliext.IdSet m_nElementIds = new cliext.IdSet();
        readonly cliext.IdSet m_nEdoIds = new cliext.IdSet();
        cliext.IntSet m_wallMapContFooting;
        /// <summary>
        /// Key is the position of a level in m_vecLevels, value is that level's integer element id;
        /// the storey calculations turn an index into an id through this map.
        /// </summary>
        readonly cliext.FloorMap m_mapFloors = new cliext.FloorMap();
        int m_nFirstFloorId;
        int m_nHoleId = 100000; //孔洞ID开始位置，防止和Rvt系统中的墙的Id冲突
        /// <summary>
        /// Not initialised, so it starts at the int default of 0 and the first GetWallHoleId call
        /// returns 0.
        /// </summary>
        int m_nWallHoleId;
        _IW_STRUCT* m_hBuilding = null;
        /// <summary>
        /// Elevation to level id for every level in m_levelAll; GetLevelID falls back to it for
        /// elements that carry no valid level id.
        /// </summary>
        readonly cliext.ElevationLevelMap m_mapElevationLevels = new cliext.ElevationLevelMap();
        public _IW_STRUCT* m_hSourceFile = null;
        public CTransforDataSet* m_pTransforDataSet = null;
        public readonly cliext.ElementMap m_mapEleIDElement = new cliext.ElementMap();
        public readonly cliext.TransformMap m_mapEleIDTrans = new cliext.TransformMap();

        // 轴网识别的结果：极轴网和直角轴网的个数
        public int m_nPolarAxisCount;
        public int m_nCartesianAxisCount;

        /// <summary>
        /// Copies the level lists from the file data and fills both lookup maps, so the lists must
        /// already be populated when the operator is created.
        /// </summary>
        internal CRevitOperator(ExternalCommandData commandData, CRvtOutputFileData fileData)
        {
            m_commandData = commandData;
            m_pDoc = fileData.m_pCurDoc;
            m_pLinkRvtFileIns = fileData.m_pLinkRvtFileIns;
            m_vecLevels = fileData.m_vecLevels;
            m_levelAll = fileData.m_levelAll;
            // When no level is chosen this stays false and m_nFirstFloorId keeps its default of 0.
            m_bHasSelectedFloor = 0 != m_vecLevels.size();
            m_stTrans = new R2GbcTranslate();

            int i;
            GenericPair<cliext.FloorNode, bool> floorResult = null;
            for (i = 0; i < m_vecLevels.size(); ++i)
            {
                // Stores the pair (index i, level id), e.g. three chosen levels give the keys 0, 1
                // and 2 with their ids.
                m_mapFloors.insert_node(ref floorResult, new GenericPair<int, int>(i, m_vecLevels[i].Id.IntegerValue));
            }
            if (m_bHasSelectedFloor)
            {
                m_nFirstFloorId = m_vecLevels[0].Id.IntegerValue;
            }
            GenericPair<cliext.ElevationLevelNode, bool> levelResult = null;
            for (i = 0; i < m_levelAll.size(); ++i)
            {
                // Keyed by elevation, so later walks over this map visit levels from the lowest
                // elevation upward.
                m_mapElevationLevels.insert_node(ref levelResult, new GenericPair<double, int>(m_levelAll[i].Elevation, m_levelAll[i].Id.IntegerValue));
            }
        }

        /// <summary>
        /// Destroys the unmanaged transfer data set through Module1 and then deletes it; because
        /// the pointer is reset to null, a second call finds nothing and does nothing.
        /// </summary>
        void otm() // clean up unmanaged resources here
        {
            CTransforDataSet* _Ptr;
            CTransforDataSet* _Pdm = m_pTransforDataSet;
            if ((IntPtr)_Pdm != default(IntPtr))
            {
                _Ptr = _Pdm;
                Module1.DestroyTransforDataSet(_Ptr);
                Module1.delete(_Ptr);
                m_pTransforDataSet = null;
            }
        }
        /// <summary>
        /// 获取revit模型工程名
        /// </summary>
        /// <param name="i_Doc">传入的指定的文档，即工程</param>
        /// <returns></returns>
        public static string GetRevitUniqueName(Document i_Doc, bool i_bAddFileName)
        {
            // A missing document gives null before any collector is built.
            if (null == i_Doc)
            {
                return null;
            }
            // 用UniqueID中的一个标号来唯一的定义一个工程，后续如果需要，可再获取唯一名label的其他信息
            string uniqueName;

            // Gathers every element of the project-information category; the loop below keeps only
            // those that really are ProjectInfo.
            FilteredElementCollector collector = new FilteredElementCollector(i_Doc);
            collector.WherePasses(new ElementCategoryFilter(BuiltInCategory.OST_ProjectInformation));
            IList<Element> projectInfoIds = collector.ToElements();

            uniqueName = null;
            foreach (Element ele in projectInfoIds)
            {
                // 根据Element是否实际上是ProjectInfo类型，决定是否接纳该Element为工程Element。
                ProjectInfo projInfo = ele as ProjectInfo;
                if (null == projInfo)
                {
                    continue;
                }

                // Only an info element named "Project" or "项目" is accepted; if several match, the
                // last one's UniqueId wins, and if none match uniqueName stays null.
                if (projInfo.Name == "Project" || projInfo.Name == "项目")
                {

                    uniqueName = ele.UniqueId;
                }
            }

            string tmpStr = i_Doc.PathName;
            // Keeps only the text after the last backslash, so for a path like C:\a\b.rvt the file
            // name is b.rvt; with no backslash, or one at position 0, the whole path is kept.
            int nPos = tmpStr.LastIndexOf("\\");
            if (nPos > 0)
            {
                tmpStr = tmpStr.Substring(nPos + 1, tmpStr.Length - nPos - 1);
            }

            if (i_bAddFileName)
            {
                // Gives "b.rvt,<UniqueId>" in the example above; when no project element matched,
                // the null name concatenates as empty and the result is "b.rvt,".
                uniqueName = tmpStr + ',' + uniqueName;
            }

            return uniqueName;
        }

        public void ReadEdos(GIGMSFile* igmsFile, std.LevelPairList* i_mapLevel, cliext.ElementList errorEnts, cliext.StringMap errorStrs)
        {}
        // end of ReadEdos()

        public static ElementFilter GetClashFilter()
        {
            // Any element matching one of these class or category filters passes, because they are
            // joined with a logical OR.
            List<ElementFilter> filterList = new List<ElementFilter>(10);

            filterList.Add(new ElementClassFilter(typeof(HostObject)));
            filterList.Add(new ElementClassFilter(typeof(Truss)));
            filterList.Add(new ElementClassFilter(typeof(Railing)));
            filterList.Add(new ElementClassFilter(typeof(FamilyInstance)));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Stairs));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Ramps));
            filterList.Add(new ElementClassFilter(typeof(Stairs)));
            filterList.Add(new ElementClassFilter(typeof(StairsLanding)));
            filterList.Add(new ElementClassFilter(typeof(StairsRun)));

            return new LogicalOrFilter(filterList);
        }

        public static ElementFilter GetClashExcludeFilter()
        {
            // Element types, grids, insulation or lining, and curtain grid lines are matched
            // together so a caller can exclude them from the clash set.
            List<ElementFilter> filterList = new List<ElementFilter>(10);

            filterList.Add(new ElementClassFilter(typeof(ElementType)));
            filterList.Add(new ElementClassFilter(typeof(Grid)));

            filterList.Add(new ElementClassFilter(typeof(InsulationLiningBase)));
            filterList.Add(new ElementClassFilter(typeof(CurtainGridLine)));

            return new LogicalOrFilter(filterList);
        }

        //获取构件实际标高级别的ID
        public int GetLevelID(Element i_pEle)
        {
            // Starts from the element's own level id and replaces it only when a better source
            // exists.
            int id = i_pEle.LevelId.IntegerValue;

            // For the listed MEP types the reference level is preferred, but only when the element
            // really casts to MEPCurve and that level is set.
            if (i_pEle.GetType() == typeof(Pipe) || i_pEle.GetType() == typeof(FlexPipe) || i_pEle.GetType() == typeof(Duct) || i_pEle.GetType() == typeof(FlexDuct) ||
                    i_pEle is CableTrayConduitBase || i_pEle.GetType() == typeof(InsulationLiningBase)   || i_pEle.GetType() == typeof(Conduit))
            {
                MEPCurve mepCurve = i_pEle as MEPCurve;
                if (null != mepCurve && null != mepCurve.ReferenceLevel)
                {
                    id = mepCurve.ReferenceLevel.Id.IntegerValue;
                }
            }

            // A negative id means the element has no level, so one is picked from the elevation
            // map by the element's height.
            if (id < 0)
            {
                // With no known levels there is nothing to choose from, so -1 is returned.
                if (0 == m_mapElevationLevels.size())
                {
                    return -1;
                }
                BoundingBoxXYZ bbox = i_pEle.get_BoundingBox(null);
                if (null == bbox)
                {
                    // No bounding box means no height to compare, so the id of the first map
                    // entry, the lowest elevation, is used.
                    return m_mapElevationLevels._Myhead._Left._Value.second;
                }

                // The element's height is taken as the middle of its bounding box in Z.
                double dEleElev = (bbox.Min.Z + bbox.Max.Z) * 0.5;

                cliext.ElevationLevelIterator itBegin = new cliext.ElevationLevelIterator();
                itBegin._Mynode = m_mapElevationLevels._Myhead._Left;
                var it = itBegin;

                // An element below the lowest level is assigned to that lowest level.
                if (dEleElev < it._Mynode._Value.first)
                {
                    return it._Mynode._Value.second;
                }

                double diff;
                double minDiff = 99999999999;
                // Walks all levels in ascending elevation and keeps the closest one not more than
                // 0.01 above the element's mid height; e.g. with levels at 0, 10 and 20 and a box
                // from 12 to 18, the mid height 15 gives differences 15, 5 and -5, the -5 is
                // rejected, and the level at 10 is chosen.
                for (; it._Mynode != m_mapElevationLevels._Myhead; it._Mynode = it._Mynode.next_node())
                {
                    diff = dEleElev - it._Mynode._Value.first;
                    if (Math.Abs(diff) < minDiff && diff > -0.01)
                    {
                        minDiff = diff;
                        id = it._Mynode._Value.second;
                    }
                }
            }

            return id;
        } //GetLevelID()

        //判断是否是需要使用构件本身的标高来进行获取标高ID的
        public bool NeedFineLevel(int elementType)
        {
            // True only for the four listed type codes; every other value gives false.
            bool bRet = false;
            if (6187 == elementType ||
                    8190 == elementType ||
                    10188 == elementType ||
                    10180 == elementType
               )
            {
                bRet = true;
            }
            return bRet;
        } //NeedFineLevel()

        public static bool NeedCoarseLevel(int elementType)
        {
            // True only for the two listed type codes.
            bool bRet = false;
            if (3004 == elementType ||
                    3005 == elementType)
            {
                bRet = true;
            }
            return bRet;
        }

        public void SetOption(CElementExportOptions *i_pExportOption)
        {
            m_pExportOptions = i_pExportOption;
        } // end of SetOption()
        public cliext.LevelVector GetLevels()
        {
            return m_vecLevels;
        }
        public Level FindLevelById(int id)
        {
            Level level = null;

            // Linear scan of m_mapFloors for the entry whose value equals the id, then returns the
            // chosen level at that entry's index; null when no entry matches, and the last match
            // wins if an id appears twice.
            cliext.FloorIterator cIt = new cliext.FloorIterator();
            for (cIt._Mynode = m_mapFloors._Myhead._Left; cIt._Mynode != m_mapFloors._Myhead; cIt._Mynode = cIt._Mynode.next_node())
            {
                if (cIt._Mynode._Value.second == id)
                {
                    level = m_vecLevels[cIt._Mynode._Value.first];
                }
            }

            return level;
        }

        // 获取指定标高的最邻近层号
        public int CalculateNearestStorey(Level level)
        {
            double dElev = level.Elevation;
            return CalculateNearestStorey(dElev);
        }
        // 获取指定高度的最邻近层号
        public int CalculateNearestStorey(double dElev)
        {
            int i;
            int nRet = -1;

            int storeyIndex = -1;
            // Scans from the top level downward for the first level at or below the height, with a
            // 1e-6 tolerance; e.g. levels at 0, 10 and 20 and a height of 15 give index 1.
            for (i = m_vecLevels.size() - 1; i >= 0; --i)
            {
                if (dElev >= m_vecLevels[i].Elevation - 0.000001)
                {
                    storeyIndex = i;
                    break;
                }
            }

            // A height below every level leaves the index at -1; no entry has that key, the find
            // returns the head node, and -1 is returned.
            cliext.FloorIterator cIt = m_mapFloors.find(storeyIndex);
            if (cIt._Mynode != m_mapFloors._Myhead)
            {
                nRet = cIt._Mynode._Value.second;
            }

            return nRet;
        }

        public int CalculateCurrentStorey(Level level)
        {
            double dElv = level.Elevation;
            return CalculateCurrentStorey(dElv);
        }
        public int CalculateCurrentStorey(double dElv)
        {
            int i;
            int nRet = -1;
            int storeyIndex = -1;

            // At least one chosen level is required, since the top level is read before any other
            // check.
            int nHeight = m_vecLevels.size();

            // A height at or above the top level, within 1e-6, maps to the top level.
            if (dElv > m_vecLevels[nHeight - 1].Elevation - 0.000001)
            {

                storeyIndex = m_vecLevels.size() - 1;
            }
            else
            {
                // Otherwise picks the first level at or above the height; with levels 0, 10 and
                // 20, a height of 15 gives index 2 and a height of 10 gives index 1, unlike
                // CalculateNearestStorey, which rounds down.
                for (i = 0; i < m_vecLevels.size(); ++i)
                {
                    if (m_vecLevels[i].Elevation > dElv - 0.000001)
                    {
                        storeyIndex = i;
                        break;
                    }
                }
            }

            // Turns the found index into a level id; a missing index gives -1.
            cliext.FloorIterator cIt = m_mapFloors.find(storeyIndex);
            if (cIt._Mynode != m_mapFloors._Myhead)
            {
                nRet = cIt._Mynode._Value.second;
            }

            return nRet;
        } // CalculateCurrentStorey()
        //获取layer的id值
        public int GetSlabHoleId()
        {
            // Post-increment: returns the current value and advances the counter, so successive
            // calls give 100000, 100001 and so on.
            int nHole = m_nHoleId;
            m_nHoleId++;
            return nHole;
        }
        //获取墙的id值
        public int GetWallHoleId()
        {
            // Same post-increment scheme as GetSlabHoleId, but counting from this field's own
            // starting value.
            int nHole = m_nWallHoleId;
            m_nWallHoleId++;
            return nHole;
        } // GetWallHoleId()
        /// <summary>
        /// Reads the active UI document rather than m_pDoc; only a SlabEdge is handled, and it
        /// takes the level of the first Floor whose bounding box intersects its own, otherwise
        /// null.
        /// </summary>
        Level GetHostLevel(Element elem)
        {
            Document doc = m_commandData.Application.ActiveUIDocument.Document;
            var collector = new FilteredElementCollector(doc);
            if (typeof(SlabEdge) == elem.GetType())
            {
                collector.WherePasses(new ElementCategoryFilter(BuiltInCategory.OST_Floors));
                foreach (Element ele in collector.ToElements())
                {
                    // The exact type check skips category members that are not Floor instances,
                    // and the first intersecting floor returned by the collector decides the
                    // result.
                    if (typeof(Floor) == ele.GetType() && Module1.BoundingBoxesIntersect(elem.get_BoundingBox(null), ele.get_BoundingBox(null)))
                    {
                        return doc.GetElement(ele.LevelId) as Level;
                    }
                }
            }
            return null;
        }
        internal void ReadAxis(GIGMSFile* igmsFile)
        {
            // Grids are read only when at least one level is chosen, and they come from the active
            // UI document.
            if (0 != m_vecLevels.size())
            {
                var collector = new FilteredElementCollector(m_commandData.Application.ActiveUIDocument.Document);
                collector.WherePasses(new ElementClassFilter(typeof(Grid)));
                IList<Element> elements = collector.ToElements();

                var manage = new CAxisManage(igmsFile);
                //Translate
                manage.ConvertRawDataToAssitAxis(this, ref elements);
            }
        }

        //以层为基础读取信息
        ElementFilter GetWallFilter()
        {
            // Walls, curtain systems, roofs, detail groups and curtain panels are matched together
            // by a logical OR.
            List<ElementFilter> filterList = new List<ElementFilter>(10);

            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Walls));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_CurtaSystem));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Roofs));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_IOSDetailGroups));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_CurtainWallPanels));
            return new LogicalOrFilter(filterList);
        }
        //读取杂项
        ElementFilter GetElementFilter()
        {
            // The FamilyInstance class filter at the end lets any family instance through whatever
            // its category, alongside the listed building categories.
            List<ElementFilter> filterList = new List<ElementFilter>(10);

            //添加:BuiltInCategory.OST_Floors是为了处理楼板裂开成边缘的情况
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Floors));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_EdgeSlab));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_RoofSoffit));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Gutter));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Fascia));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Ceilings));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Columns));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_StructuralColumns));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_StructuralFraming));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_StairsLandings));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_StairsRuns));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Ramps));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_Stairs));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_StructuralFoundation));
            filterList.Add(new ElementCategoryFilter(BuiltInCategory.OST_FabricAreas));
            filterList.Add(new ElementClassFilter(typeof(FamilyInstance)));
            return new LogicalOrFilter(filterList);
        }

        double CalculateTopStoryHeight()
        {
            return 3.0;
        }

        int CalculateStorySlabThickness(Level level)
        {
            return 120;
        }

        public ExternalCommandData CommandData()
        {
            return m_commandData;
        }
        public Autodesk.Revit.DB.Options GetOptions()
        {
            return m_geometryOptions;
        }

        public void SetXMLWriter(XmlWriter xmlWriter)
        {
            m_xmlWriter = xmlWriter;
        }

        public XmlWriter GetXMLWriter()
        {
            return m_xmlWriter;
        }
        public bool HasSelectedFloor()
        {
            return m_bHasSelectedFloor;
        }
        public int GetFirstFloorId()
        {
            return m_nFirstFloorId;
        }
        public delegate void SetProgressMaxDelegate(int currentStep);
        public delegate void ShowProgressDelegate(int currentStep);

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool a)
        {
            // Only an explicit Dispose releases anything; with false the method does nothing, and
            // the class declares no finalizer.
            if (a)
            {
                // dispose managed resources here
                try
                {
                    // The unmanaged transfer data set is freed first; each later dispose sits in a
                    // finally block, so every container is still disposed if an earlier one
                    // throws.
                    otm();
                }
                finally
                {
                    try
                    {
                        ((IDisposable)m_mapEleIDTrans).Dispose();
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)m_mapEleIDElement).Dispose();
                        }
                        finally
                        {
                            try
                            {
                                ((IDisposable)m_mapElevationLevels).Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    ((IDisposable)m_mapFloors).Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        ((IDisposable)m_nEdoIds).Dispose();
                                    }
                                    finally
                                    {
                                        try
                                        {
                                            ((IDisposable)m_nElementIds).Dispose();
                                        }
                                        finally
                                        {
                                            try
                                            {
                                                ((IDisposable)m_nFloorIds).Dispose();
                                            }
                                            finally
                                            {
                                                try
                                                {
                                                    ((IDisposable)m_nBuildingIds).Dispose();
                                                }
                                                finally
                                                {
                                                    try
                                                    {
                                                        ((IDisposable)m_stTrans).Dispose();
                                                    }
                                                    finally
                                                    {
                                                        try
                                                        {
                                                            ((IDisposable)errorDes).Dispose();
                                                        }
                                                        finally
                                                        {
                                                            try
                                                            {
                                                                ((IDisposable)errorTitle).Dispose();
                                                            }
                                                            finally
                                                            {
                                                                try
                                                                {
                                                                    ((IDisposable)errorStrs).Dispose();
                                                                }
                                                                finally
                                                                {
                                                                    try
                                                                    {
                                                                        ((IDisposable)errorEnts).Dispose();
                                                                    }
                                                                    finally
                                                                    {
                                                                        try
                                                                        {
                                                                            ((IDisposable)m_lstReOutPutDeled).Dispose();
                                                                        }
                                                                        finally
                                                                        {
                                                                            try
                                                                            {
                                                                                ((IDisposable)m_lstReOutPutModify).Dispose();
                                                                            }
                                                                            finally
                                                                            {
                                                                                // Last in the chain; the containers are released in
                                                                                // roughly the reverse of their declaration order.
                                                                                try
                                                                                {
                                                                                    ((IDisposable)m_lstReOutPut).Dispose();
                                                                                }
                                                                                finally
                                                                                {
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #region IDisposable Members



        public void Dispose()
        {
            // Runs the full release and then suppresses finalization, as the standard IDisposable
            // pattern does.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
