/*
 * Writes a STEP exchange file from prepared lists of blocks, surfaces, curves, point clouds,
 * placed entities and parts. The constructor opens an ASCII writer over a supplied stream or a
 * newly created file, the setters supply the lists, and WriteFile writes the header and then each
 * kind of entity in a fixed order. Every record takes its number from the static counter behind
 * NextId, and the writing methods return those numbers so later records can refer back to them.
 * Several hashtables carry block names and representation numbers between the block passes.
 * Progress and cancellation go through the work unit and the BackgroundWorker, and the stream is
 * closed in a finally block whether writing succeeds or throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using StepTranslator;

/// <summary>Eyeshot Step Translator</summary>
internal sealed class StepExporter  //Write Step
{
    #region members
    /// <summary>
    /// Blocks written by Write_StepBlock; a null or empty list skips that whole pass.
    /// </summary>
    private List<StepBlock> m_StepBlock;
    private List<StepPointCloud> m_StepPointsCloud;
    private List<List<StepCurve>> m_StepCurves;
    private List<StepSurface> m_StepSurface;
    private List<StepEntity> m_StepEntity;
    /// <summary>
    /// Parts written by WriteModel. The constructor starts it empty, the List&lt;Part&gt; setters
    /// replace it, and CollectParts appends to it during a write.
    /// </summary>
    private List<Part> m_Parts;
    /// <summary>
    /// Used to create the output when the work unit has no stream, and passed to the header writer.
    /// </summary>
    private string fileName;

    /// <summary>
    /// Maps the NameID of a block without references to the representation number recorded for it
    /// in the first block pass. A lookup of a name that was never added returns null, and the (int)
    /// unboxing then throws.
    /// </summary>
    Hashtable blockRepresentationIDs;
    /// <summary>
    /// Maps a representation number to the list of solid record numbers of its block, read when a
    /// referenced block's representation items are written.
    /// </summary>
    Hashtable representationItemIDs;
    /// <summary>
    /// Passed by reference to aau.fqb for each solid.
    /// </summary>
    Hashtable contextIndices;
    /// <summary>
    /// Maps a transformation record number to the representation number of the plain block it
    /// places. Entries are added in the second pass and removed as relationships consume them.
    /// </summary>
    Hashtable transformationSourceIDs;
    /// <summary>
    /// Filled through cv.bcj in WriteShapeDefinition and read by representation number in
    /// WriteContextDependentShape.
    /// </summary>
    Hashtable shapeDefinitionIndices;
    /// <summary>
    /// Maps a transformation number to a composed parent-child-transformation string for references
    /// whose target is itself an assembly. These are matched and removed in the third block pass.
    /// </summary>
    Hashtable pendingComponentRefs;
    /// <summary>
    /// Maps an assembly block's NameID to the shape representation that holds its reference
    /// placements.
    /// </summary>
    Hashtable assemblyRepresentationIDs;
    /// <summary>
    /// Maps an assembly block's NameID to the representation of its own solids, present only if it
    /// had any.
    /// </summary>
    Hashtable solidRepresentationIDs;

    /// <summary>
    /// Holds the last value returned by cv.bcj.
    /// </summary>
    int shapeDefinitionID;
    /// <summary>
    /// Representation number of the most recent block or surface group. Many steps overwrite it,
    /// and each reads it straight after setting it.
    /// </summary>
    int beginGeneralIndex;

    /// <summary>
    /// Names of referenced blocks whose representation items have already been written. It stays
    /// null until MarkReferenceWritten records the first name.
    /// </summary>
    List<string> productIntegerIDs;
    /// <summary>
    /// NameIDs of blocks that have references, in first-pass order. Each later pass uses this list
    /// to tell assemblies from plain blocks.
    /// </summary>
    List<string> beginComponentBodyIntegerIDs;

    /// <summary>
    /// Replaced by AreInputsValid when validation fails.
    /// </summary>
    private string lastError = LookupStrings.etg(-1277300385);

    /// <summary>
    /// Static, so every instance shares one writer; each constructor replaces it, and GetWriter
    /// hands it to static helpers.
    /// </summary>
    private static StreamWriter outfile = null;
    /// <summary>
    /// Static and reset to 1 by each constructor. NextId returns the current value and then
    /// increments it, so the first record gets number 1.
    /// </summary>
    private static int referanceNumber = 1;  // reference Number for all entity in *.stp file;

    /// <summary>
    /// Static lookups read by TryGetSolidId and TryGetFaceId respectively.
    /// </summary>
    internal static Dictionary<int, int> forwardIds = new Dictionary<int, int>();
    internal static Dictionary<int, int> reverseIds = new Dictionary<int, int>();
    #endregion

    #region Constructor

    /// <summary>
    /// Constructor of the Class
    /// </summary>
    public StepExporter(WriteFileAsync File_arg)
    {
        // The name is kept so the header writer can use it even when a stream is supplied.
        fileName = File_arg.FileName;

        // With no stream given, FileMode.Create makes the file or truncates an existing one.
        // Either way the text is written as ASCII.
        if (File_arg.Stream == null)
        {
            Stream fileStream = File.Open(fileName, FileMode.Create, FileAccess.Write);
            outfile = new StreamWriter(fileStream, Encoding.ASCII);
        }
        else
        {
            outfile = new StreamWriter(File_arg.Stream, Encoding.ASCII);
        }
        // The work unit keeps the writer so that CloseStream, called in Write's finally block, can
        // close it.
        File_arg.SetWriter(outfile);

        blockRepresentationIDs = new Hashtable();
        representationItemIDs = new Hashtable();
        contextIndices = new Hashtable();
        transformationSourceIDs = new Hashtable();
        shapeDefinitionIndices = new Hashtable();
        pendingComponentRefs = new Hashtable();
        assemblyRepresentationIDs = new Hashtable();
        solidRepresentationIDs = new Hashtable();

        beginComponentBodyIntegerIDs = new List<string>();
        // Left null on purpose; MarkReferenceWritten creates the list on its first new name.
        productIntegerIDs = null;
        m_Parts = new List<Part>();
        // Restarting the static counter makes record numbering begin again at 1 for this export.
        referanceNumber = 1;
    }
    #endregion

    #region Get and Set functions
    /// <summary>
    /// Returns the live list, so after a write it also contains parts added by CollectParts.
    /// </summary>
    public List<Part> GetEntityGroups()
    {
        return m_Parts;
    }

    /// <summary>
    /// Each SetBlocks overload replaces one input list, and the compiler picks the overload by
    /// element type.
    /// </summary>
    public void SetBlocks(List<Part> parts)
    {
        m_Parts = parts;
    }

    public void SetBlocks(List<StepBlock> StepBlock)
    {
        m_StepBlock = StepBlock;
    }

    public void SetBlocks(List<StepSurface> StepSurface)
    {
        m_StepSurface = StepSurface;
    }

    public void SetBlocks(List<StepPointCloud> StepPointcloud)
    {
        m_StepPointsCloud = StepPointcloud;
    }

    public void SetBlocks(List<StepEntity> StepEntity)
    {
        m_StepEntity = StepEntity;
    }

    /// <summary>
    /// Assigns the same field as SetBlocks(List&lt;Part&gt;), so whichever of the two is called
    /// last wins.
    /// </summary>
    public void SetVertexList(List<Part> Vertices)
    {
        m_Parts = Vertices;
    }

    public void SetBlocks(List<List<StepCurve>> StepCurves)
    {
        m_StepCurves = StepCurves;
    }
    #endregion

    #region Write Function

    /// <summary>
    /// Public entry point; all work happens in Write.
    /// </summary>
    public bool WriteFile(string description, string author, string organization, linearUnitsType linearUnit, angularUnitsType angularUnit, WorkUnit file, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        return Write(description, author, organization, linearUnit, angularUnit, file, backgroundWorker, e);
    }

    private bool Write(string description, string author, string organization, linearUnitsType linearUnit, angularUnitsType angularUnit, WorkUnit file, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        // Validation runs before the try block, so invalid inputs return false with lastError set
        // and this method does not close the stream.
        if (!AreInputsValid()) return false;

        // The header has to come before any entity record, so the order of these two calls
        // matters.
        try
        {
            WriteHeader(description, author, organization);
            WriteEntities(linearUnit, angularUnit, file, backgroundWorker, e);
        }
        catch (Exception ex)
        {
            ((WriteFileAsync)file).errorLog.AppendLine(ex.Message);
            ((WriteFileAsync)file).errorLog.AppendLine();
            // The message and a blank line go to the work unit's errorLog first. The error is then
            // rethrown as EyeshotException carrying only the message.
            throw new EyeshotException(ex.Message);
        }
        finally
        {
            // kt.cnb() runs on success, failure and cancellation alike, and always before the
            // stream is closed.
            kt.cnb();
            ((WriteFileAsync)file).CloseStream();
        }
        // This also returns true after a cancellation, because the passes return normally once
        // they set e.Cancel.
        return true;
    }

    /// <summary>
    /// Blocks go first, then surfaces, curves and point clouds. CollectParts must run before
    /// WriteModel because it adds the parts that WriteModel writes. WriteSurfaceFaces also runs
    /// before CollectParts, so it sees only parts supplied through the setters.
    /// </summary>
    private void WriteEntities(linearUnitsType linearUnit, angularUnitsType angularUnit, WorkUnit file, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        if (m_StepBlock != null && m_StepBlock.Count > 0)
        {
            Write_StepBlock(linearUnit, angularUnit, file, backgroundWorker, e);
        }

        WriteSurfaces(linearUnit, angularUnit, file, backgroundWorker, e);
        WriteCurves();
        WritePointClouds();
        CollectParts(linearUnit, angularUnit);

        WriteModel(linearUnit, angularUnit, file, backgroundWorker, e);
    }

    #region WriteModel

    /// <summary>
    /// Does nothing without parts. Each part's duv entities and duz surfaces are written with one
    /// naming record per group. All surfaces are then gathered into one surface-model record and a
    /// shape representation, and all entities into one curve set. Solids from dva are written last,
    /// again with one naming record per part.
    /// </summary>
    private void WriteModel(linearUnitsType linearUnit, angularUnitsType angularUnit, WorkUnit file, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        if (m_Parts.Count > 0)
        {
            List<int> tempIDs;
            StreamWriter streamWriter;
            string pointListStr;
            string contextStr;
            int entityID;
            int sizeForgcSetUnitAssignedContext;

            List<int> entityIDs = new List<int>();
            List<int> surfaceIDs = new List<int>();

            streamWriter = GetWriter();
            foreach (Part ver in m_Parts)
            {
                tempIDs = new List<int>();

                // GetEntityIds has already written the records by the time progress is reported
                // per ID. A cancellation returns at once, leaving later parts and the collected
                // sets unwritten.
                if (ver.duv != null)
                {
                    tempIDs = GetEntityIds(ver.duv);
                    for (int i = 0; i < tempIDs.Count; i++)
                    {
                        entityIDs.Add(tempIDs[i]);
                        file.UpdateProgress(i, tempIDs.Count, ((WriteFileAsync)file).SavingEntitiesText, backgroundWorker, false);
                        if (backgroundWorker != null && backgroundWorker.CancellationPending) { e.Cancel = true; return; }
                    }
                    string strCartesianpoints = string.Empty;
                    ListFormatter.AppendPrefixedIntList(tempIDs, ref strCartesianpoints);

                    string linStr = string.Empty;
                    // The record number returned here is discarded because nothing else refers to
                    // this naming record.
                    AppendRecord(LookupStrings.etg(-1277301995), ref linStr);
                    // The format is filled with the part's dux and duy values and the list of
                    // record numbers just written.
                    pointListStr = string.Format(LookupStrings.etg(-1277299833), ver.dux, ver.duy, strCartesianpoints);
                    linStr += pointListStr;
                    linStr += ListFormatter.PlaceholderText;
                    streamWriter.WriteLine(linStr);

                    // Reporting 100 of 100 marks this part's group as finished.
                    file.UpdateProgress(100, 100, ((WriteFileAsync)file).SavingEntitiesText, backgroundWorker, false);
                }

                if (ver.duz != null)
                {
                    // Returns face record numbers, not placed-item numbers, so the naming record
                    // and the surface model list the faces themselves.
                    tempIDs = WriteSurfaceRecords(ver.duz);
                    for (int i = 0; i < tempIDs.Count; i++)
                    {
                        surfaceIDs.Add(tempIDs[i]);
                        file.UpdateProgress(i, tempIDs.Count, ((WriteFileAsync)file).SavingEntitiesText, backgroundWorker, false);
                        if (backgroundWorker != null && backgroundWorker.CancellationPending) { e.Cancel = true; return; }
                    }
                    string strSurfaceIDs = string.Empty;
                    ListFormatter.AppendPrefixedIntList(tempIDs, ref strSurfaceIDs);

                    string linStr = string.Empty;
                    AppendRecord(LookupStrings.etg(-1277301995), ref linStr);
                    pointListStr = string.Format(LookupStrings.etg(-1277299833), ver.dux, ver.duy, strSurfaceIDs);
                    linStr += pointListStr;
                    linStr += ListFormatter.PlaceholderText;
                    streamWriter.WriteLine(linStr);

                    file.UpdateProgress(100, 100, ((WriteFileAsync)file).SavingEntitiesText, backgroundWorker, false);
                }
            }

            // Both the surface model and the shape representation that holds it refer to the same
            // context number from aau.fqb. The shape representation lists the single surface-model
            // record.
            if (surfaceIDs.Count > 0)
            {
                List<int> representationItems = new List<int>();
                sizeForgcSetUnitAssignedContext = aau.fqb(linearUnit, angularUnit);

                string strSurfaceIDs = string.Empty;
                string strSurfaceModel = string.Empty;
                ListFormatter.AppendPrefixedIntList(surfaceIDs, ref strSurfaceIDs);
                entityID = AppendRecord(LookupStrings.etg(-1277303678), ref strSurfaceModel);
                strSurfaceModel = strSurfaceModel + strSurfaceIDs + LookupStrings.etg(-1277344693);
                contextStr = LookupStrings.etg(-1277348050) + Convert.ToString(sizeForgcSetUnitAssignedContext);
                strSurfaceModel += contextStr;
                strSurfaceModel += ListFormatter.PlaceholderText;
                streamWriter = GetWriter();
                streamWriter.WriteLine(strSurfaceModel);
                representationItems.Add(entityID);

                string strShapeRepresentation = string.Empty;
                AppendRecord(LookupStrings.etg(-1277299719), ref strShapeRepresentation);
                string strItemIDs = string.Empty;
                ListFormatter.AppendPrefixedIntList(representationItems, ref strItemIDs);
                strShapeRepresentation = strShapeRepresentation + strItemIDs + LookupStrings.etg(-1277344693);
                contextStr = LookupStrings.etg(-1277348050) + Convert.ToString(sizeForgcSetUnitAssignedContext);
                strShapeRepresentation += contextStr;
                strShapeRepresentation += ListFormatter.PlaceholderText;
                streamWriter.WriteLine(strShapeRepresentation);
            }

            // A single curve set lists every entity number from all parts and is then wrapped in
            // its own shape representation.
            if (entityIDs.Count > 0)
            {
                string strEntityIDs = string.Empty;
                string strCurveSet = string.Empty;
                List<int> curveSetIDs = new List<int>();
                ListFormatter.AppendPrefixedIntList(entityIDs, ref strEntityIDs);
                entityID = AppendRecord(LookupStrings.etg(-1277299750), ref strCurveSet);
                strCurveSet += strEntityIDs;
                strCurveSet += ListFormatter.PlaceholderText;
                streamWriter = GetWriter();
                streamWriter.WriteLine(strCurveSet);
                curveSetIDs.Add(entityID);
                WriteShapeRepresentation(ref curveSetIDs, linearUnit, angularUnit);
            }

            // Solids are written after the surface and curve sets. Their numbers appear only in
            // each part's naming record; the loop over them only reports progress.
            foreach (Part part in m_Parts)
            {
                tempIDs = new List<int>();
                if (part.dva != null)
                {
                    tempIDs = WriteBlockSolids(part.dva, linearUnit, angularUnit);
                    for (int i = 0; i < tempIDs.Count; i++)
                    {
                        file.UpdateProgress(i, tempIDs.Count, ((WriteFileAsync)file).SavingEntitiesText, backgroundWorker, false);
                        if (backgroundWorker != null && backgroundWorker.CancellationPending) { e.Cancel = true; return; }
                    }
                    string strSolidIDs = string.Empty;
                    ListFormatter.AppendPrefixedIntList(tempIDs, ref strSolidIDs);

                    string linStr = string.Empty;
                    AppendRecord(LookupStrings.etg(-1277301995), ref linStr);
                    pointListStr = string.Format(LookupStrings.etg(-1277299833), part.dux, part.duy, strSolidIDs);
                    linStr += pointListStr;
                    linStr += ListFormatter.PlaceholderText;
                    streamWriter.WriteLine(linStr);

                    file.UpdateProgress(100, 100, ((WriteFileAsync)file).SavingEntitiesText, backgroundWorker, false);
                }
            }
        }
    }
    #endregion

    #region write model entities

    /// <summary>
    /// Each point cloud writes itself through htm; a null or empty list writes nothing.
    /// </summary>
    private void WritePointClouds()
    {
        if (m_StepPointsCloud == null || m_StepPointsCloud.Count < 1)
            return;

        foreach (StepPointCloud pnt in m_StepPointsCloud)
        {
            pnt.htm();
        }
    }

    /// <summary>
    /// Each curve list is handed to the static CurveLoopEntity.dpm, and the number it returns is
    /// not kept.
    /// </summary>
    private void WriteCurves()
    {
        if (m_StepCurves == null || m_StepCurves.Count < 1)
            return;

        foreach (List<StepCurve> curves in m_StepCurves)
        {
            CurveLoopEntity.dpm(curves);
        }
    }

    /// <summary>
    /// Only PlacedEntity and PlacedEntityRef contribute parts, from their emb and drv lists
    /// respectively. Any other entity type is ignored.
    /// </summary>
    private void CollectParts(linearUnitsType linearUnit, angularUnitsType angularUnit)
    {
        if (m_StepEntity == null)
            return;

        foreach (StepEntity stepEntity in m_StepEntity)
        {
            PlacedEntity placed = stepEntity as PlacedEntity;
            if (placed != null)
            {
                AddParts(placed.emb);
            }
            else
            {
                PlacedEntityRef placedRef = stepEntity as PlacedEntityRef;
                if (placedRef != null)
                {
                    AddParts(placedRef.drv);
                }
            }
        }
    }

    /// <summary>
    /// Entities with a null hsy are skipped, and a part already in the list is not added a second
    /// time.
    /// </summary>
    private void AddParts(List<StepEntity> stepEntities)
    {
        foreach (StepEntity stepEntity in stepEntities)
        {
            if (stepEntity.hsy != null && !m_Parts.Contains(stepEntity.hsy))
            {
                m_Parts.Add(stepEntity.hsy);
            }
        }
    }

    /// <summary>
    /// Each element is cast to StepBlock, so an element of any other type throws
    /// InvalidCastException. Only blocks without references are written, and the method returns the
    /// solid numbers produced by hvm.
    /// </summary>
    public List<int> WriteBlockSolids(List<StepEntity> stepEntities, linearUnitsType linearUnit, angularUnitsType angularUnit)
    {
        List<int> solidModelIDList = new List<int>();
        List<int> idlist = new List<int>();
        int id = -1;

        foreach (StepBlock stepBlock in stepEntities)
        {
            if (stepBlock.blockRefs.Count == 0)
            {
                if (stepBlock.BrepList.Count > 0)
                {
                    foreach (solidData solid in stepBlock.BrepList)
                    {
                        solid.hvm(stepBlock.Name, ref idlist, ref id, linearUnit, angularUnit);
                        solidModelIDList.Add(id);
                        // id is passed by reference, so the layer and placement below use whatever
                        // value aau.fqb leaves in it.
                        beginGeneralIndex = aau.fqb(ref id, id, ref contextIndices, false, stepBlock.LinearUnits, stepBlock.AngularUnits);
                    }
                }

                if (stepBlock.Layer != null)
                    lw.cwj(stepBlock.Layer, id);

                // A first hta element of -1 means the block gets no placed item.
                if (stepBlock.hta[0] != -1d)
                {
                    int transformationID = lw.cwj(stepBlock.hta);
                    WritePlacedItem(ref transformationID, ref id);
                }
            }
        }
        return solidModelIDList;
    }

    /// <summary>
    /// For each surface this writes a shell and then a face naming that shell. The face number is
    /// taken before its line is written, so the placed item can refer to the face ahead of the face
    /// record. Each element is cast to StepSurface.
    /// </summary>
    public List<int> WriteSurfaceRecords(List<StepEntity> stepEntities)
    {
        StreamWriter streamWriter = GetWriter();
        List<int> faceIDs = new List<int>();

        foreach (StepSurface surface in stepEntities)
        {
            int shellID = 0;
            WriteSurfaceShell(ref shellID, surface);

            string linStr = string.Empty;
            int faceID = AppendRecord(LookupStrings.etg(-1277299660), ref linStr);
            string label = LookupStrings.etg(-1277299685) + Convert.ToString(shellID);
            string faceStr = string.Format(LookupStrings.etg(-1277299706), label, shellID);

            if (surface.hta[0] != -1d)
            {
                int transformationID = lw.cwj(surface.hta);
                WritePlacedItem(ref transformationID, ref faceID);
            }

            linStr += faceStr;
            streamWriter.WriteLine(linStr);
            faceIDs.Add(faceID);
        }
        return faceIDs;
    }

    /// <summary>
    /// Dispatches on type in the order shown, and the first match wins. Each branch writes its
    /// entity and returns the record number. Unlisted types are skipped, so the result can be
    /// shorter than the input.
    /// </summary>
    public List<int> GetEntityIds(List<StepEntity> stepEntities)
    {
        int id = 0;
        List<int> ids = new List<int>();

        foreach (StepEntity stepEntity in stepEntities)
        {
            if (stepEntity is StepTranslator.CartesianPoint)
            {
                id = StepTranslator.CartesianPoint.hpk(((StepTranslator.CartesianPoint)stepEntity).Coordinates);
            }
            else if (stepEntity is StepTranslator.Trimmed_Curve)
            {
                id = ((StepTranslator.Trimmed_Curve)stepEntity).hvd();
            }
            else if (stepEntity is acd)
            {
                id = ((acd)stepEntity).fxc();
            }
            else if (stepEntity is ta)
            {
                id = ((ta)stepEntity).ecw();
            }
            else if (stepEntity is CurveLoopEntity)
            {
                // The instance dpm gathers the loop's curves into the list, and the static dpm
                // then writes them and returns one number.
                List<StepCurve> curves = new List<StepCurve>();
                ((CurveLoopEntity)stepEntity).dpm(ref curves);
                id = CurveLoopEntity.dpm(curves);
            }
            else if (stepEntity is SurfaceBinding)
            {
                id = ((SurfaceBinding)stepEntity).WriteSurface();
            }
            else if (stepEntity is afa)
            {
                id = ((afa)stepEntity).glx();
            }
            else if (stepEntity is xx)
            {
                id = ((xx)stepEntity).ezq();
            }
            else if (stepEntity is StepTranslator.Polyline)
            {
                id = ((StepTranslator.Polyline)stepEntity).WritePolyLine();
            }
            else if (stepEntity is ej)
            {
                id = ((ej)stepEntity).bho();
            }
            else if (stepEntity is StepTranslator.BoundedCurve)
            {
                id = ((StepTranslator.BoundedCurve)stepEntity).hnz();
            }
            else
            {
                continue;
            }

            ids.Add(id);
        }
        return ids;
    }
    #endregion

    #region Write StepBlock entities
    /// <summary>
    /// Runs in four passes. The first writes each block's geometry. The second writes reference
    /// placements and assembly representations. The third links assemblies nested in other
    /// assemblies. The fourth gives blocks with no geometry and no references a bare product chain.
    /// Each pass needs the tables filled by the passes before it.
    /// </summary>
    private void Write_StepBlock(linearUnitsType linearUnit, angularUnitsType angularUnit, WorkUnit file, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        if (m_StepBlock == null || m_StepBlock.Count < 1)
            return;

        StepBlock stepBlock;
        int id = -1;
        int solidID = -1;
        List<int> idlist = new List<int>();
        string linStr;

        // If any block has references, every plain block also gets a shape definition, and aau.fqb
        // is told so through this flag.
        bool isConnectableAssemblyComponent = false;
        foreach (StepBlock stepBlk in m_StepBlock)
        {
            if (stepBlk.blockRefs.Count > 0)
            {
                isConnectableAssemblyComponent = true;
                break;
            }
        }

        int totalentities = m_StepBlock.Count;
        // Assembly blocks only register their name and write their own solids or faceted breps.
        // Plain blocks write geometry, layer and placement, and record their representation.
        for (int i = 0; i < totalentities; i++)
        {
            stepBlock = m_StepBlock[i];
            List<int> solidModelIDList = new List<int>();

            if (stepBlock.blockRefs.Count > 0)
            {
                // The name is recorded even when the assembly has no geometry, because later
                // passes use this list to recognise assemblies.
                beginComponentBodyIntegerIDs.Add(stepBlock.NameID);

                if (stepBlock.BrepList.Count > 0)
                {
                    foreach (solidData solid in stepBlock.BrepList)
                    {
                        solid.hvm(stepBlock.Name, ref idlist, ref id, linearUnit, angularUnit);
                        solidID = id;
                        solidModelIDList.Add(solidID);
                        // The solid number is passed by reference to aau.fqb, so solidID may
                        // differ from id afterwards.
                        beginGeneralIndex = aau.fqb(ref solidID, id, ref contextIndices, isConnectableAssemblyComponent, stepBlock.LinearUnits, stepBlock.AngularUnits);
                    }

                    // The representation record is written under the number returned by aau.fqb
                    // rather than a fresh NextId, with placement 0.
                    WriteRepresentationItems(beginGeneralIndex, 0, solidModelIDList, linearUnit, angularUnit);
                    if (!solidRepresentationIDs.Contains(stepBlock.NameID))
                        solidRepresentationIDs.Add(stepBlock.NameID, beginGeneralIndex);
                }
                else if (stepBlock.FacetedBrepList.Count > 0)
                {
                    List<int> diagFacetBrepIDList = new List<int>();
                    foreach (FaceBrep faceBrep in stepBlock.FacetedBrepList)
                    {
                        faceBrep.hpo(stepBlock.Name, ref idlist, ref id);
                        diagFacetBrepIDList.Add(id);
                    }
                    aau.fqb(ref diagFacetBrepIDList, id, stepBlock.LinearUnits, stepBlock.AngularUnits);
                }
            }
            else
            {
                linStr = string.Empty;

                if (stepBlock.BrepList.Count > 0)
                {
                    foreach (solidData solid in stepBlock.BrepList)
                    {
                        // Only solids with outer surfaces are written in this loop; solids with
                        // curved surfaces are handled again further down.
                        if (solid.outer.getlistofSurafces.Count > 0)
                        {
                            solid.hvm(stepBlock.Name, ref idlist, ref id, linearUnit, angularUnit);
                            linStr = stepBlock.NameID;
                            solidID = id;
                            solidModelIDList.Add(solidID);

                            if (stepBlock.IsRefer == false)
                            {
                                beginGeneralIndex = aau.fqb(ref solidID, id, ref contextIndices, isConnectableAssemblyComponent, stepBlock.LinearUnits, stepBlock.AngularUnits);
                            }
                            else
                            {
                                // A referred block only reserves a number here. The second pass
                                // writes representation items under that number the first time
                                // another block references this one.
                                beginGeneralIndex = NextId();
                            }
                        }
                    }
                }

                if (stepBlock.FacetedBrepList.Count > 0)
                {
                    List<int> diagFacetBrepIDList = new List<int>();
                    foreach (FaceBrep faceBrep in stepBlock.FacetedBrepList)
                    {
                        // Faceted breps without surfaces are skipped. The last aau.fqb result
                        // becomes the block's representation.
                        if (faceBrep.listOfSurface.Count > 0)
                        {
                            faceBrep.hpo(stepBlock.Name, ref idlist, ref id);
                            linStr = stepBlock.NameID;
                            solidID = id;
                            diagFacetBrepIDList.Add(solidID);
                        }
                    }

                    beginGeneralIndex = aau.fqb(ref diagFacetBrepIDList, id, stepBlock.LinearUnits, stepBlock.AngularUnits);
                }

                if (stepBlock.BrepList.Count > 0)
                {
                    foreach (solidData solid in stepBlock.BrepList)
                    {
                        // A solid that has both outer and curved surfaces passes through hvm in
                        // both loops.
                        if (solid.listOfCurvedSurface.Count > 0)
                        {
                            solid.hvm(stepBlock.Name, ref idlist, ref id, linearUnit, angularUnit);
                            linStr = stepBlock.NameID;
                            solidID = id;
                            // A zero origin with Z (0,0,1) and X (1,0,0) gives an identity
                            // placement for the representation that holds the solid.
                            double[] origin = new double[3];
                            double[] z = new double[] { 0.0, 0.0, 1.0 };
                            double[] x = new double[] { 1.0, 0.0, 0.0 };

                            List<int> setRepItems = new List<int>();
                            int axisID = WriteAxisPlacement(origin, z, x);
                            setRepItems.Add(axisID);
                            beginGeneralIndex = WriteShapeRepresentation(ref setRepItems, linearUnit, angularUnit);

                            int recordID = NextId();
                            // The record number comes straight from NextId, and the prefix is
                            // built the same way AppendRecord builds it. The relation ties the new
                            // shape representation to the solid's number.
                            string surfaceModelStr = LookupStrings.etg(-1277348050) + Convert.ToString(recordID) + LookupStrings.etg(-1277340584);
                            string relationStr = string.Format(LookupStrings.etg(-1277299591), stepBlock.Name, beginGeneralIndex, id);
                            surfaceModelStr += relationStr;
                            GetWriter().WriteLine(surfaceModelStr);
                        }
                    }
                }

                // The layer is attached to the last solid or faceted brep number produced above.
                if (stepBlock.Layer != null)
                    lw.cwj(stepBlock.Layer, solidID);

                if (stepBlock.hta[0] != -1d)
                {
                    int transformationID = lw.cwj(stepBlock.hta);
                    WritePlacedItem(ref transformationID, ref solidID);
                }

                // Only the first block with a given NameID is recorded, and a representation
                // number is mapped to its solid list only once. Blocks whose geometry was only
                // faceted or curved map to an empty list.
                if (blockRepresentationIDs.Contains(stepBlock.NameID) == false)
                {
                    blockRepresentationIDs.Add(stepBlock.NameID, beginGeneralIndex);

                    if (representationItemIDs.Contains(beginGeneralIndex) == false)
                    {
                        representationItemIDs.Add(beginGeneralIndex, solidModelIDList);

                        if (isConnectableAssemblyComponent)
                        {
                            WriteShapeDefinition(beginGeneralIndex, linStr);
                        }
                    }
                }

                // In the first pass, progress and cancellation are checked only for plain blocks.
                // Cancelling skips all later passes.
                file.UpdateProgress(i + 1, totalentities, ((WriteFileAsync)file).SavingBlocksText, backgroundWorker, false);
                if (backgroundWorker != null && backgroundWorker.CancellationPending) { e.Cancel = true; return; }
            }
        }

        // Each reference of an assembly gets a source placement, a target placement and an item
        // transformation. References to assemblies are parked in pendingComponentRefs. References
        // to plain blocks map the transformation to the block's representation.
        for (int j = 0; j < totalentities; j++)
        {
            stepBlock = m_StepBlock[j];
            if (stepBlock.blockRefs.Count > 0)
            {
                List<int> placementIDs = new List<int>();
                foreach (StepBlockRef stepBlockRef in stepBlock.blockRefs)
                {
                    string refName = string.Empty;
                    // These one-element arrays are placeholders that GetData replaces through ref.
                    // WriteDirection reads indices 0 to 2, so the angle, scale and axis arrays
                    // must come back with at least three values.
                    double[] refProspective = new double[1];
                    double[] refAngleX = new double[1];
                    double[] refAngleY = new double[1];
                    double[] refPosition = new double[1];
                    double[] refAngle = new double[1];
                    double[] refScale = new double[1];
                    stepBlockRef.GetData(ref refName, ref refPosition, ref refAngle, ref refScale, ref refProspective, ref refAngleX, ref refAngleY);

                    refName = NormalizeName(refName);

                    int placementID = WriteAxisPlacement(refPosition, refAngle, refScale);
                    placementIDs.Add(placementID);

                    int targetPlacementID = WriteAxisPlacement(refProspective, refAngleX, refAngleY);

                    // WriteItemTransformation puts the target placement ahead of the source in its
                    // record.
                    int transformationID = WriteItemTransformation(placementID, targetPlacementID);

                    bool isComponentRefExist = false;
                    foreach (string blkName in beginComponentBodyIntegerIDs)
                    {
                        if (blkName == refName)
                        {
                            // The third pass builds the same string from parent name, child name
                            // and key to find this entry. Transformation numbers come from NextId,
                            // so the Add never meets a duplicate key.
                            string port2Ref = stepBlock.NameID + LookupStrings.etg(-1277340568) + refName + LookupStrings.etg(-1277340568) + transformationID;
                            pendingComponentRefs.Add(transformationID, port2Ref);
                            isComponentRefExist = true;
                            break;
                        }
                    }

                    if (isComponentRefExist == false)
                    {
                        // Every plain block named by a reference must have been recorded in the
                        // first pass, or the unboxing throws.
                        int representationID = (int)blockRepresentationIDs[refName];
                        transformationSourceIDs.Add(transformationID, representationID);

                        // True only the first time a plain block is referenced. Its representation
                        // items are then written once, using this reference's target placement and
                        // units.
                        if (MarkReferenceWritten(refName))
                        {
                            List<int> items = (List<int>)representationItemIDs[representationID];
                            WriteRepresentationItems(representationID, targetPlacementID, items, stepBlockRef.lengthUnit, stepBlockRef.angleUnit);
                        }
                    }
                }

                // Runs the body for each list entry equal to this block's NameID. A NameID listed
                // twice makes the assemblyRepresentationIDs.Add throw ArgumentException.
                foreach (string blk in beginComponentBodyIntegerIDs)
                {
                    if (blk == stepBlock.NameID)
                    {
                        string blkName = stepBlock.NameID;
                        int assemblyRepresentationID = WriteShapeRepresentation(ref placementIDs, stepBlock.LinearUnits, stepBlock.AngularUnits);

                        // When the assembly has solids of its own, a relation record ties its
                        // placement representation to its solid representation.
                        if (solidRepresentationIDs.Contains(stepBlock.NameID))
                        {
                            int solidRepresentationID = (int)solidRepresentationIDs[stepBlock.NameID];
                            int recordID = NextId();
                            string linStr1 = LookupStrings.etg(-1277348050) + Convert.ToString(recordID) + LookupStrings.etg(-1277340584);
                            string relationStr = string.Format(LookupStrings.etg(-1277299591), stepBlock.Name, assemblyRepresentationID, solidRepresentationID);
                            linStr1 += relationStr;
                            GetWriter().WriteLine(linStr1);
                        }

                        assemblyRepresentationIDs.Add(stepBlock.NameID, assemblyRepresentationID);
                        // Registers the assembly in shapeDefinitionIndices, which
                        // WriteContextDependentShape needs for both parent and child.
                        WriteShapeDefinition(assemblyRepresentationID, blkName);

                        for (int k = 0; k < stepBlock.blockRefs.Count; k++)
                        {
                            string childName = stepBlock.blockRefs[k].hrp;
                            childName = NormalizeName(childName);

                            bool isAssembly = false;
                            foreach (string componentName in beginComponentBodyIntegerIDs)
                            {
                                if (componentName == childName)
                                {
                                    isAssembly = true;
                                    break;
                                }
                            }

                            if (!isAssembly)
                            {
                                // The transformation found is removed so that a later reference to
                                // the same child picks a different entry. If none is left, -1 is
                                // passed on.
                                int childRepresentationID = (int)blockRepresentationIDs[childName];
                                int transformationID = FindTransformationSource(childRepresentationID);
                                transformationSourceIDs.Remove(transformationID);
                                int relationshipID = WriteTransformedRelationship(assemblyRepresentationID, childRepresentationID, transformationID);
                                WriteContextDependentShape(relationshipID, assemblyRepresentationID, childRepresentationID);
                            }
                        }
                    }
                }
            }

            // In this pass progress is reported for every block, assembly or not.
            file.UpdateProgress(j + 1, totalentities, ((WriteFileAsync)file).SavingEntitiesText, backgroundWorker, false);
            if (backgroundWorker != null && backgroundWorker.CancellationPending) { e.Cancel = true; return; }
        }

        // Nested assemblies are linked only now, because both parent and child need entries in
        // assemblyRepresentationIDs from the second pass.
        foreach (StepBlock stepBlk in m_StepBlock)
        {
            if (stepBlk.blockRefs.Count > 0)
            {
                for (int k = 0; k < stepBlk.blockRefs.Count; k++)
                {
                    string childName = stepBlk.blockRefs[k].hrp;
                    childName = NormalizeName(childName);

                    foreach (string componentName in beginComponentBodyIntegerIDs)
                    {
                        if (componentName == childName)
                        {
                            int transformationID = -1;
                            foreach (int key in pendingComponentRefs.Keys)
                            {
                                string storedRef = (string)pendingComponentRefs[key];
                                string expectedRef = stepBlk.NameID + LookupStrings.etg(-1277340568) + componentName + LookupStrings.etg(-1277340568) + key;
                                if (storedRef == expectedRef)
                                {
                                    transformationID = key;
                                    // The break straight after Remove matters: continuing to
                                    // enumerate a Hashtable after changing it throws
                                    // InvalidOperationException.
                                    pendingComponentRefs.Remove(key);
                                    break;
                                }
                            }

                            // If no pending entry matched, transformationID stays -1 and is
                            // written as such.
                            int parentRepresentationID = (int)assemblyRepresentationIDs[stepBlk.NameID];
                            int childRepresentationID = (int)assemblyRepresentationIDs[componentName];
                            int relationshipID = WriteTransformedRelationship(parentRepresentationID, childRepresentationID, transformationID);
                            WriteContextDependentShape(relationshipID, parentRepresentationID, childRepresentationID);
                        }
                    }
                }
            }
        }

        foreach (StepBlock stepBlk in m_StepBlock)
        {
            // Only blocks with no references and empty ListOfBREP, ListOfFacetedBrep and Surfaces
            // get the bare product chain.
            if (stepBlk.blockRefs.Count == 0 && stepBlk.ListOfBREP.Count == 0 && stepBlk.ListOfFacetedBrep.Count == 0 && stepBlk.Surfaces.Count == 0)
            {
                Write_BasicBlock(stepBlk);
            }
        }
    }

    /// <summary>
    /// Writes a chain in which each record refers to earlier ones. Formation and category refer to
    /// the product, the definition to the formation, the definition shape to the definition, the
    /// link to that shape and the category, and the usage to the link. An identity placement then
    /// goes into a shape representation, and a final record ties the usage to it. With no writer,
    /// nothing is written.
    /// </summary>
    private void Write_BasicBlock(StepBlock strblk)
    {
        StreamWriter streamWriter = GetWriter();
        if (streamWriter == null)
            return;

        string bodyStr;
        string linStr1 = string.Empty;
        int productID = AppendRecord(LookupStrings.etg(-1277301594), ref linStr1);
        bodyStr = LookupStrings.etg(-1277301629);
        linStr1 += bodyStr;
        streamWriter.WriteLine(linStr1);

        string linStr2 = string.Empty;
        int productFormationID = AppendRecord(LookupStrings.etg(-1277299528), ref linStr2);
        bodyStr = string.Format(LookupStrings.etg(-1277299567), productID);
        linStr2 += bodyStr;
        streamWriter.WriteLine(linStr2);

        string linStr3 = string.Empty;
        int productCategoryID = AppendRecord(LookupStrings.etg(-1277299578), ref linStr3);
        bodyStr = string.Format(LookupStrings.etg(-1277299567), productID);
        linStr3 += bodyStr;
        streamWriter.WriteLine(linStr3);

        string linStr4 = string.Empty;
        int productDefinitionID = AppendRecord(LookupStrings.etg(-1277301273), ref linStr4);
        // The block's NameID appears twice inside the definition's name text.
        string nameStr = LookupStrings.etg(-1277301296) + strblk.NameID + LookupStrings.etg(-1277301288) + strblk.NameID + LookupStrings.etg(-1277301296);
        bodyStr = string.Format(LookupStrings.etg(-1277301306), nameStr, productFormationID);
        linStr4 += bodyStr;
        streamWriter.WriteLine(linStr4);

        string linStr5 = string.Empty;
        int definitionShapeID = AppendRecord(LookupStrings.etg(-1277301205), ref linStr5);
        bodyStr = string.Format(LookupStrings.etg(-1277301146), productDefinitionID);
        linStr5 += bodyStr;
        streamWriter.WriteLine(linStr5);

        string linStr6 = string.Empty;
        int shapeLinkID = AppendRecord(LookupStrings.etg(-1277300945), ref linStr6);
        bodyStr = string.Format(LookupStrings.etg(-1277300987), definitionShapeID, productCategoryID);
        linStr6 += bodyStr;
        streamWriter.WriteLine(linStr6);

        string linStr7 = string.Empty;
        int shapeUsageID = AppendRecord(LookupStrings.etg(-1277300889), ref linStr7);
        bodyStr = string.Format(LookupStrings.etg(-1277300921), shapeLinkID);
        linStr7 += bodyStr;
        streamWriter.WriteLine(linStr7);

        double[] arrayForBLockOrigin = new double[3];
        double[] arrayForBlockZ = new double[3] { 0, 0, 1 };
        double[] arrayForBlockX = new double[3] { 1, 0, 0 };

        List<int> pointIDListForBlock = new List<int>();

        int blockOrigin = WriteAxisPlacement(arrayForBLockOrigin, arrayForBlockZ, arrayForBlockX);

        pointIDListForBlock.Add(blockOrigin);
        int shapeRepresentationID = WriteShapeRepresentation(ref pointIDListForBlock, strblk.LinearUnits, strblk.AngularUnits);

        string linStr8 = string.Empty;
        AppendRecord(LookupStrings.etg(-1277303820), ref linStr8);
        bodyStr = string.Format(LookupStrings.etg(-1277304558), shapeUsageID, shapeRepresentationID);
        linStr8 += bodyStr;
        GetWriter().WriteLine(linStr8);
    }

    /// <summary>
    /// A linear scan over the keys that returns the first transformation mapped to the
    /// representation, or -1 if there is none.
    /// </summary>
    private int FindTransformationSource(int representationID)
    {
        foreach (int key in transformationSourceIDs.Keys)
        {
            if ((int)transformationSourceIDs[key] == representationID)
                return key;
        }
        return -1;
    }

    /// <summary>
    /// Both representation numbers must already have shape definitions, or the unboxing throws.
    /// Writes a definition relationship and its usage, then a record tying the transformed
    /// relationship to that usage. Always returns true.
    /// </summary>
    private bool WriteContextDependentShape(int relationshipID, int parentRepresentationID, int childRepresentationID)
    {
        int parentDefinitionID = (int)shapeDefinitionIndices[parentRepresentationID];
        int childDefinitionID = (int)shapeDefinitionIndices[childRepresentationID];
        int relationID = WriteRelationship(parentDefinitionID, childDefinitionID);
        int usageID = WriteShapeUsage(relationID);

        int recordID = NextId();
        string linStr = LookupStrings.etg(-1277348050) + Convert.ToString(recordID) + LookupStrings.etg(-1277340584);
        string bodyStr = string.Format(LookupStrings.etg(-1277299484), relationshipID, usageID);
        linStr += bodyStr;
        GetWriter().WriteLine(linStr);
        return true;
    }

    /// <summary>
    /// One record referring to the relationship; its number is returned so the caller can cite it.
    /// </summary>
    private int WriteShapeUsage(int relationID)
    {
        int recordID = NextId();
        string linStr = LookupStrings.etg(-1277348050) + Convert.ToString(recordID) + LookupStrings.etg(-1277340584);
        string bodyStr = string.Format(LookupStrings.etg(-1277299421), relationID);
        linStr += bodyStr;
        GetWriter().WriteLine(linStr);
        return recordID;
    }

    /// <summary>
    /// The relating number is written before the related number.
    /// </summary>
    private int WriteRelationship(int relatingID, int relatedID)
    {
        int recordID = NextId();
        string linStr = LookupStrings.etg(-1277348050) + Convert.ToString(recordID) + LookupStrings.etg(-1277340584);
        string bodyStr = string.Format(LookupStrings.etg(-1277299441), relatingID, relatedID);
        linStr += bodyStr;
        GetWriter().WriteLine(linStr);
        return recordID;
    }

    /// <summary>
    /// The format receives the child first, then the parent, then the transformation, which differs
    /// from the parameter order.
    /// </summary>
    private int WriteTransformedRelationship(int parentRepresentationID, int childRepresentationID, int transformationID)
    {
        int recordID = NextId();
        string linStr = LookupStrings.etg(-1277348050) + Convert.ToString(recordID) + LookupStrings.etg(-1277340584);
        string bodyStr = string.Format(LookupStrings.etg(-1277299295), childRepresentationID, parentRepresentationID, transformationID);
        linStr += bodyStr;
        GetWriter().WriteLine(linStr);
        return recordID;
    }

    /// <summary>
    /// Returns false for assembly names. For a plain name it returns true on first sight and
    /// records the name. Example: "A" returns true the first time and false on every later call.
    /// </summary>
    private bool MarkReferenceWritten(string refName)
    {
        bool isWritten = false;
        foreach (string componentName in beginComponentBodyIntegerIDs)
        {
            if (componentName == refName)
                return false;
        }

        if (productIntegerIDs == null)
        {
            productIntegerIDs = new List<string>();
            productIntegerIDs.Add(refName);
            return true;
        }

        foreach (string writtenName in productIntegerIDs)
        {
            if (writtenName == refName)
            {
                isWritten = true;
                break;
            }
        }

        if (!isWritten)
        {
            productIntegerIDs.Add(refName);
            return true;
        }
        return false;
    }

    /// <summary>
    /// The context number is obtained before the representation number is taken. The list is only
    /// read, despite being passed by ref, and the new representation number is returned.
    /// </summary>
    private int WriteShapeRepresentation(ref List<int> setRepItems, linearUnitsType linearUnit, angularUnitsType angularUnit)
    {
        string linStr = string.Empty;
        int contextID = aau.fqb(linearUnit, angularUnit);
        int representationID = AppendRecord(LookupStrings.etg(-1277299719), ref linStr);
        string itemIDs = string.Empty;
        ListFormatter.AppendPrefixedIntList(setRepItems, ref itemIDs);
        linStr = linStr + itemIDs + LookupStrings.etg(-1277344693);
        string contextStr = LookupStrings.etg(-1277348050) + Convert.ToString(contextID);
        linStr += contextStr;
        linStr += ListFormatter.PlaceholderText;
        GetWriter().WriteLine(linStr);
        return representationID;
    }

    /// <summary>
    /// Writes under a number already reserved by the caller, with two ids and the unit context.
    /// </summary>
    private void WriteRepresentationAt(int representationID, int firstID, int secondID, linearUnitsType linearUnit, angularUnitsType angularUnit)
    {
        string linStr = LookupStrings.etg(-1277348050) + Convert.ToString(representationID) + LookupStrings.etg(-1277340584);
        int contextID = aau.fqb(linearUnit, angularUnit);
        string bodyStr = string.Format(LookupStrings.etg(-1277299181), firstID, secondID, contextID);
        linStr += bodyStr;
        GetWriter().WriteLine(linStr);
    }

    /// <summary>
    /// Joins item references with the separator after every item except the last; for [5, 9] that
    /// is 5, separator, 9. An empty list gives empty references. The record reuses representationID
    /// as its number.
    /// </summary>
    private void WriteRepresentationItems(int representationID, int placementID, List<int> items, linearUnitsType linearUnit, angularUnitsType angularUnit)
    {
        string itemRefs = string.Empty;
        for (int i = 0; i < items.Count; i++)
        {
            string itemStr;
            if (i == items.Count - 1)
                itemStr = LookupStrings.etg(-1277348050) + Convert.ToString(items[i]);
            else
                itemStr = LookupStrings.etg(-1277348050) + Convert.ToString(items[i]) + LookupStrings.etg(-1277344693);
            itemRefs += itemStr;
        }

        string linStr = LookupStrings.etg(-1277348050) + Convert.ToString(representationID) + LookupStrings.etg(-1277340584);
        int contextID = aau.fqb(linearUnit, angularUnit);
        string bodyStr = string.Format(LookupStrings.etg(-1277299092), placementID, itemRefs, contextID);
        linStr += bodyStr;
        GetWriter().WriteLine(linStr);
    }

    /// <summary>
    /// Writes the point and both directions first, so the placement can list their three numbers.
    /// </summary>
    private int WriteAxisPlacement(double[] coord, double[] axisZ, double[] axisX)
    {
        int pntID = StepTranslator.CartesianPoint.hpk(coord);

        int drctnZ = 0;
        WriteDirection(axisZ, ref drctnZ);

        int drctnX = 0;
        WriteDirection(axisX, ref drctnX);

        string linStr = string.Empty;
        int placementID = AppendRecord(LookupStrings.etg(-1277297761), ref linStr);

        List<int> ids = new List<int>();
        ids.Add(pntID);
        ids.Add(drctnZ);
        ids.Add(drctnX);

        string idList = string.Empty;
        ListFormatter.AppendPrefixedIntList(ids, ref idList);
        // Drops the first and last characters of the text produced by AppendPrefixedIntList before
        // the ids go into the placement.
        idList = idList.Remove(0, 1);
        idList = idList.Remove(idList.Length - 1, 1);

        linStr += idList;
        linStr += ListFormatter.PlaceholderText;
        GetWriter().WriteLine(linStr);
        return placementID;
    }

    /// <summary>
    /// Reads exactly three components. The number is taken before formatting, and the caller
    /// receives it through ndx.
    /// </summary>
    private void WriteDirection(double[] direction, ref int ndx)
    {
        double x = direction[0];
        double y = direction[1];
        double z = direction[2];
        ndx = NextId();

        string format = LookupStrings.etg(-1277302439);
        // InvariantCulture makes '.' the decimal separator whatever the machine's locale.
        string linStr = string.Format(LookupStrings.etg(-1277297808), new object[]
        {
            ndx,
            x.ToString(format, CultureInfo.InvariantCulture.NumberFormat),
            y.ToString(format, CultureInfo.InvariantCulture.NumberFormat),
            z.ToString(format, CultureInfo.InvariantCulture.NumberFormat)
        });
        GetWriter().WriteLine(linStr);
    }

    /// <summary>
    /// The record number is returned so the second block pass can key its tables on it.
    /// </summary>
    private int WriteItemTransformation(int axisFrom, int axisTo)
    {
        StreamWriter streamWriter = GetWriter();
        int idx = NextId();
        string linStr = string.Format(LookupStrings.etg(-1277299026), idx, axisTo, axisFrom);
        streamWriter.WriteLine(linStr);
        return idx;
    }

    /// <summary>
    /// Returns the name as given, so every name lookup in the block passes compares the names
    /// exactly.
    /// </summary>
    private string NormalizeName(string name)
    {
        return name;
    }

    /// <summary>
    /// Writes nothing when there are no placed items. The list uses AppendFormattedIntList rather
    /// than the prefixed form, and contextID is only read.
    /// </summary>
    private void WriteSurfaceSet(List<int> placedIDs, ref int contextID)
    {
        StreamWriter streamWriter = GetWriter();
        if (placedIDs.Count > 0)
        {
            string idList = string.Empty;
            string linStr = string.Empty;
            string bodyStr = string.Empty;
            ListFormatter.AppendFormattedIntList(placedIDs, ref idList);
            AppendRecord(LookupStrings.etg(-1277323590), ref linStr);
            bodyStr = string.Format(LookupStrings.etg(-1277298963), idList, contextID);
            linStr += bodyStr;
            linStr += ListFormatter.PlaceholderText;
            streamWriter.WriteLine(linStr);
        }
    }
    #endregion

    #region Write surfaces

    /// <summary>
    /// Faces are written first. aau.fqb then receives their numbers with an empty second list and
    /// sets contextID through ref, and the placed items are grouped in that context.
    /// </summary>
    private void WriteSurfaces(linearUnitsType linearUnit, angularUnitsType angularUnit, WorkUnit file, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        if (m_StepSurface == null || m_StepSurface.Count < 1)
            return;

        List<int> placedIDs = new List<int>();
        List<int> faceIDs = new List<int>();
        List<int> otherIDs = new List<int>();
        int contextID = -1;

        WriteSurfaceFaces(ref faceIDs, ref placedIDs, file, backgroundWorker, e);
        beginGeneralIndex = aau.fqb(faceIDs, otherIDs, ref contextID, linearUnit, angularUnit);
        WriteSurfaceSet(placedIDs, ref contextID);
    }

    /// <summary>
    /// For each surface this writes a shell, takes a face number, and writes an optional placed
    /// item and an optional naming record before the face line itself. Only placed-item numbers go
    /// to placedIDs.
    /// </summary>
    private void WriteSurfaceFaces(ref List<int> faceIDs, ref List<int> placedIDs, WorkUnit file, BackgroundWorker backgroundWorker, DoWorkEventArgs e)
    {
        StreamWriter streamWriter = GetWriter();
        int totalSurfaces = m_StepSurface.Count;

        for (int i = 0; i < totalSurfaces; i++)
        {
            StepSurface surface = m_StepSurface[i];
            int shellID = 0;
            WriteSurfaceShell(ref shellID, surface);

            string linStr = string.Empty;
            int faceID = AppendRecord(LookupStrings.etg(-1277299660), ref linStr);
            string label = LookupStrings.etg(-1277299685) + Convert.ToString(shellID);
            string faceStr = string.Format(LookupStrings.etg(-1277299706), label, shellID);

            if (surface.hta[0] != -1d)
            {
                int transformationID = lw.cwj(surface.hta);
                int placedID = WritePlacedItem(ref transformationID, ref faceID);
                placedIDs.Add(placedID);
            }

            // The naming record is written only while m_Parts is empty; at this stage that list
            // holds only parts supplied through the setters.
            if (surface.htp != null && surface.htp.hsy != null && m_Parts.Count == 0)
            {
                Part part = surface.htp.hsy;
                string nameStr = string.Empty;
                AppendRecord(LookupStrings.etg(-1277301995), ref nameStr);
                string namesStr = string.Format(LookupStrings.etg(-1277298978), part.dux, part.duy, faceID);
                nameStr += namesStr;
                nameStr += ListFormatter.PlaceholderText;
                streamWriter.WriteLine(nameStr);
            }

            linStr += faceStr;
            streamWriter.WriteLine(linStr);
            faceIDs.Add(faceID);

            file.UpdateProgress(i + 1, totalSurfaces, ((WriteFileAsync)file).SavingText, backgroundWorker, false);
            if (backgroundWorker != null && backgroundWorker.CancellationPending) { e.Cancel = true; return; }
        }
    }

    /// <summary>
    /// Both ref parameters are only read. Returns 0 when there is no writer, and otherwise the
    /// placed item's record number.
    /// </summary>
    private int WritePlacedItem(ref int transformationID, ref int itemID)
    {
        StreamWriter streamWriter = GetWriter();
        if (streamWriter == null)
            return 0;

        string bodyStr = string.Empty;
        string linStr = string.Empty;
        int placedID = AppendRecord(LookupStrings.etg(-1277323543), ref linStr);
        bodyStr = string.Format(LookupStrings.etg(-1277323581), transformationID, itemID);
        linStr += bodyStr;
        linStr += ListFormatter.PlaceholderText;
        streamWriter.WriteLine(linStr);
        return placedID;
    }

    /// <summary>
    /// surface.htt supplies the surface number through ref. The shell lists that single surface,
    /// and its number goes back to the caller through shellID.
    /// </summary>
    private void WriteSurfaceShell(ref int shellID, StepSurface surface)
    {
        List<int> surfaceIDs = new List<int>();
        int surfaceID = 0;
        surface.htt(ref surfaceID);
        surfaceIDs.Add(surfaceID);

        string linStr = string.Empty;
        shellID = AppendRecord(LookupStrings.etg(-1277298891), ref linStr);
        string idList = string.Empty;
        ListFormatter.AppendPrefixedIntList(surfaceIDs, ref idList);
        linStr += idList;
        linStr += ListFormatter.PlaceholderText;
        GetWriter().WriteLine(linStr);
    }
    #endregion

    #endregion //End Write

    #region helpers

    /// <summary>
    /// Takes the next number and replaces the string's old content with the numbered prefix plus
    /// info. The caller appends the rest and writes the line, and is returned the number for later
    /// references.
    /// </summary>
    internal static int AppendRecord(string info, ref string surfaceModelStr_2)
    {
        int recordID = NextId();
        string prefix = LookupStrings.etg(-1277348050) + Convert.ToString(recordID) + LookupStrings.etg(-1277340584);
        string name = info;
        surfaceModelStr_2 = prefix + name;
        return recordID;
    }

    /// <summary>
    /// Post-increment: on a fresh counter the first call returns 1 and the next returns 2.
    /// </summary>
    internal static int NextId()
    {
        return referanceNumber++;
    }

    /// <summary>
    /// Fails when there is no writer or when every input list is null. Because the constructor sets
    /// m_Parts, the second check fails only if m_Parts was later set to null. Empty lists pass.
    /// </summary>
    private bool AreInputsValid()
    {
        if (outfile == null)
        {
            lastError = LookupStrings.etg(-1277298904);
            return false;
        }
        bool result = m_StepBlock == null && m_StepCurves == null && m_StepPointsCloud == null
                && m_StepSurface == null && m_StepEntity == null && m_Parts == null;
        if (result)
        {
            lastError = LookupStrings.etg(-1277298920);
            return false;
        }
        return true;
    }

    private void WriteHeader(string description, string author, string organization)
    {
        kt.cnb(fileName, description, author, organization);
    }

    /// <summary>
    /// The first cv.bcj call records the definition in shapeDefinitionIndices and returns its
    /// number. The second call uses that number with the representation.
    /// </summary>
    private void WriteShapeDefinition(int representationID, string name)
    {
        shapeDefinitionID = cv.bcj(name, representationID, ref shapeDefinitionIndices);
        cv.bcj(shapeDefinitionID, representationID);
    }

    /// <summary>
    /// Returns the shared static writer, which is null before any instance has been constructed.
    /// </summary>
    internal static StreamWriter GetWriter()
    {
        return outfile;
    }

    /// <summary>
    /// TryGetValue sets solidId to 0 on a miss, so the ref value is overwritten either way.
    /// </summary>
    internal static bool TryGetSolidId(int id, ref int solidId)
    {
        return forwardIds.TryGetValue(id, out solidId);
    }

    /// <summary>
    /// Same lookup pattern as TryGetSolidId, but reading reverseIds.
    /// </summary>
    internal static bool TryGetFaceId(int id, ref int faceId)
    {
        return reverseIds.TryGetValue(id, out faceId);
    }
    #endregion
}
