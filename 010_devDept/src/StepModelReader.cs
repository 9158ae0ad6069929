/*
 * Parses a STEP file through StepReader into a Hashtable of entities keyed by Int32 and derives
 * typed collections from that table. Load runs the parse, resolves the entities, collects Part
 * entities, product info and the length and angle units; the other getters read the table, so Load
 * must succeed first. Curves, loop curves, bounded curves, point clouds and surfaces are built on
 * first request and cached, while placed entities are rebuilt per call. Blocks come from a
 * product-to-representation join or a whole-table scan, and BuildBlockHierarchy picks a parent
 * direction for placement relations and links blocks into a tree under a root.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using StepTranslator;
using devDept.Geometry;
using devDept.Eyeshot;

/// <summary>
/// Reads a STEP file and builds the curve, surface, solid and assembly block collections from it
/// </summary>
internal sealed class StepModelReader
{
    #region Fields
    /// <summary>
    /// Data in the HEADER section, each string contains the data that was stored on the same line
    /// in the STEP file 
    /// </summary>
    List<string> HeaderInfo;

    /// <summary>
    /// Edges of the STEP file stored as StepCurve 
    /// </summary>
    List<StepCurve> CurveCollection;

    /// <summary>
    /// Faces of the STEP file stored as StepSurface 
    /// </summary>
    List<StepSurface> SurfaceCollection;

    /// <summary>
    /// Placed entities of the STEP file
    /// </summary>
    List<StepEntity> TempCollection;

    /// <summary>
    /// Unit factors of the unit context
    /// </summary>
    List<UnitFactorEntry> unitFactorCollection;

    /// <summary>
    /// The data in the STEP file stored as StepBlock
    /// </summary>
    List<StepBlock> BlockCollection;

    /// <summary>
    /// Data in the STEP file stored as StepPointCloud 
    /// </summary>
    List<StepPointCloud> PointCloudCollection;

    /// <summary>
    /// Point lists of the curve loops in the STEP file
    /// </summary>
    List<List<StepCurve>> NormalCurves;

    /// <summary>
    /// Data in the STEP file stored as BoundedCurve 
    /// </summary>
    List<BoundedCurve> boundedCurves;

    /// <summary>
    /// Created fresh by ReadFile; its brp flag is written by BuildBlockHierarchy and read by the
    /// relation overload of AssemblyProcess to choose which end of a placement relation becomes the
    /// parent.
    /// </summary>
    private StepReader stepReader;
    /// <summary>
    /// Every loop in this class enumerates the keys as Int32, and ids such as block.ProductID or
    /// relation.ffa entries are used directly as keys. It stays null until ReadFile runs, so any
    /// getter called before Load fails on it.
    /// </summary>
    private Hashtable objectTable;
    /// <summary>
    /// Both tables are recreated by ReadFile and handed to brt by reference together with
    /// objectTable.
    /// </summary>
    private Hashtable largeStepEntityHashtable;
    private Hashtable globalTable;

    /// <summary>
    /// Set from stepReader.brm after a successful parse; ReadUnits takes the part name and the unit
    /// context from it, depending on which of four entity types it turns out to be.
    /// </summary>
    private StepEntity MechanicalDesignModel;

    /// <summary>
    /// Starts empty and is filled by GetBlockCollection; BuildBlockHierarchy uses its size to break
    /// a tie between parent directions, and CollectBlocksByEntity receives it by reference.
    /// </summary>
    private List<ItemLink2> itemLink2Collection;

    /// <summary>
    /// Holds every NamedEntity of the table once GetBlockCollection has run; a non-empty list is
    /// one of the two conditions that let the product join in GetShapeReps run.
    /// </summary>
    private List<StepEntity> namedEntityCollection;

    /// <summary>
    /// The blocks keyed by their product id
    /// </summary>
    private Hashtable uniqueDataHashtable;

    /// <summary>
    /// The collection of the block references
    /// </summary>
    List<StepBlockRef> NAUOCollection;

    /// <summary>
    /// This and the following lists up to itemTransformCollection are allocated and filled inside
    /// GetBlockCollection and read by GetShapeReps; the three geometry lists are also replaced by
    /// BuildBlockHierarchy.
    /// </summary>
    private List<ProductDefinition> productDefinitionCollection;

    private List<ProductFormation> productFormationCollection;

    private List<ShapeDefinition> shapeDefinitionCollection;

    private List<ShapeAspect> shapeAspectCollection;

    private List<ShapeRepresentation> shapeRepresentationCollection;

    private List<ItemLink> itemLinkCollection;

    private List<ManifoldBrep> manifoldBrepCollection;

    private List<FaceEntity> faceEntityCollection;

    private List<StepTranslator.FaceBrep> FaceBrepCollection;

    private List<ItemTransform> itemTransformCollection;

    /// <summary>
    /// the collection of the solids
    /// </summary>
    private List<solidData> IOCollection;

    /// <summary>
    /// Null until ReadFile succeeds; GetParts hands out this exact reference, so a caller sees null
    /// before loading.
    /// </summary>
    internal List<Part> parts;

    /// <summary>
    /// The product unit of the STEP file contents
    /// </summary>
    private linearUnitsType fileUnit;

    /// <summary>
    /// The product angular unit of the STEP file contents
    /// </summary>
    private angularUnitsType angUnit;

    /// <summary>
    /// Built by InitProductInfo during ReadFile; ReadUnits later writes PartName into this same
    /// object.
    /// </summary>
    private ProductInfo productInfo;

    /// <summary>
    /// Stays 1 unless ApplyLengthFactor runs, which stores the factor produced while resolving the
    /// file's length unit.
    /// </summary>
    public double lengthFactor = 1d;

    /// <summary>
    /// Stays 1 unless ApplyAngleFactor runs, which stores the factor left after resolving the angle
    /// unit.
    /// </summary>
    public double angleFactor = 1d;

    /// <summary>
    /// Reset at the start of ReadFile, then possibly replaced by brt, by SetHeaderInfo when the
    /// last header line does not match, or by ReadUnits when no usable root entity exists.
    /// </summary>
    private string statusMessage = string.Empty;
    #endregion

    public StepModelReader()
    {
        // The lazily built collections start null because their getters test for null to decide
        // whether to build; the named-entity, link, unique-block and reference collections start
        // empty because later code appends to or looks up in them without allocating.
        stepReader = null;
        objectTable = null;
        largeStepEntityHashtable = null;
        globalTable = null;
        CurveCollection = null;
        SurfaceCollection = null;
        unitFactorCollection = null;
        BlockCollection = null;
        TempCollection = null;
        PointCloudCollection = null;
        namedEntityCollection = new List<StepEntity>();
        itemLink2Collection = new List<ItemLink2>();
        uniqueDataHashtable = new Hashtable();
        NAUOCollection = new List<StepBlockRef>();
        productDefinitionCollection = null;
        productFormationCollection = null;
        shapeDefinitionCollection = null;
        shapeAspectCollection = null;
        shapeRepresentationCollection = null;
        itemLinkCollection = null;
        parts = null;
    }

    /// <summary>
    /// FaceBrepCollection is allocated only by GetBlockCollection or BuildBlockHierarchy, so one of
    /// them must have run before this count is read.
    /// </summary>
    public int GetFaceBrepCount()
    {
        return this.FaceBrepCollection.Count;
    }

    /// <summary>
    /// Extract the file unit that defines the translated data and returns the enum of the result
    /// </summary>
    public linearUnitsType GetLinearUnit()
    {
        return fileUnit;
    }

    /// <summary>
    /// Set the file unit to the data in the translated STEP file
    /// </summary>
    public void SetLinearUnit(linearUnitsType fileUnit_)
    {
        fileUnit = fileUnit_;
    }

    /// <summary>
    /// Extract the file angular unit that defines the translated data and returns the enum of the result
    /// </summary>
    public angularUnitsType GetAngularUnit()
    {
        return angUnit;
    }

    /// <summary>
    /// Set the file angular unit to the data in the translated STEP file
    /// </summary>
    public void SetAngularUnit(angularUnitsType angUnit_)
    {
        angUnit = angUnit_;
    }

    /// <summary>
    /// Extract the product information from the STEP file stored on the ProductInfo class
    /// </summary>
    public ProductInfo GetProductInfo()
    {
        return productInfo;
    }

    /// <summary>
    /// Set the product information of the STEP file
    /// </summary>
    public void SetProductInfo(ProductInfo productInfo_)
    {
        productInfo = productInfo_;
    }

    /// <summary>
    /// Returns the result of ReadFile, which is true only when brt reported a successful parse and
    /// the follow-up steps ran.
    /// </summary>
    public bool Load(WorkUnit workUnit, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
        return ReadFile(workUnit, worker, doWorkEventArgs);
    }

    /// <summary>
    /// Must run before ReadUnits, because ReadUnits assigns PartName on the object stored here;
    /// ReadFile keeps that order.
    /// </summary>
    private void InitProductInfo(List<aem> dataList)
    {
        ProductInfo info = new ProductInfo(dataList);
        SetProductInfo(info);
    }

    /// <summary>
    /// Retrieve the StepCurve collection from the private member
    /// </summary>
    /// <param name="list">List of StepCurve contained the points in the STEP file</param>
    public void GetCurveCollection(ref List<StepCurve> list)
    {
        // Builds the edge list on first call and caches it; the caller receives the cached list
        // itself, so changes made by the caller are seen by later calls.
        if (CurveCollection == null)
            InitCurves();

        list = this.CurveCollection;
    }

    /// <summary>
    /// Retrieve the list collection from the private member
    /// </summary>
    /// <param name="list">List of List contained the points in the STEP file</param>
    public void GetNormalCurveCollection(ref List<List<StepCurve>> list)
    {
        // Builds the per-loop lists on first call and hands out the cached outer list.
        if (NormalCurves == null)
            InitNormalCurves();
        list = this.NormalCurves;
    }

    public void GetBoundedCurveCollection(ref List<BoundedCurve> list)
    {
        // Builds on first call; afterwards the same list is returned without rescanning the table.
        if (boundedCurves == null)
            Init_BoundedCurves();
        list = boundedCurves;
    }

    /// <summary>
    /// When SetSolids stored a list, its items are appended to the caller's list and nothing is
    /// built. Otherwise one solidData is built per ManifoldBrep on every call, since the built
    /// result is not stored; the caller's list is appended to, never cleared.
    /// </summary>
    public void GetSolidCollection(List<solidData> list)
    {
        if (this.IOCollection != null)
        {
            list.AddRange(this.IOCollection);
            return;
        }

        StepSurface surface;
        StepEntity temp;
        foreach (Int32 k in this.objectTable.Keys)
        {
            solidData iodata;
            StepEntity step_entity;
            LoopSource cs;

            step_entity = this.objectTable[k] as StepEntity;
            if (step_entity is ManifoldBrep)
            {
                ManifoldBrep ms = step_entity as ManifoldBrep;
                iodata = new solidData();
                // dpn supplies the faces through ekg; a ManifoldBrep whose dpn is null, or that
                // yields no faces, still produces an empty solidData at the end of the block.
                cs = ms.dpn;

                if (cs != null)
                {
                    FaceEntity[] faces;
                    cs.ekg(out faces);
                    if (faces.Length != 0)
                    {
                        foreach (FaceEntity face in faces)
                        {
                            // The surface is created before the null check, so a null face is
                            // skipped and its surface is dropped.
                            surface = new StepSurface();
                            if (face != null)
                            {
                                temp = face.fug;
                                // Maps the geometry held in fug to a SurfaceGeomType by the first
                                // type test that matches; any other geometry, including null,
                                // becomes Unknown.
                                if (temp is PlaneSurface)
                                    surface.SurfaceType = SurfaceGeomType.Plane;
                                else if (temp is CylinderSurface)
                                    surface.SurfaceType = SurfaceGeomType.Cylinder;
                                else if (temp is NurbsSurface)
                                    surface.SurfaceType = SurfaceGeomType.Nurbs;
                                else if (temp is ConeSurface)
                                    surface.SurfaceType = SurfaceGeomType.Cone;
                                else if (temp is SphereSurface)
                                    surface.SurfaceType = SurfaceGeomType.Sphere;
                                else if (temp is StepTorus)
                                    surface.SurfaceType = SurfaceGeomType.Torus;
                                else if (temp is BoundedSurface)
                                    surface.SurfaceType = SurfaceGeomType.Bounded;
                                else if (temp is SurfaceOfLinearExtrusion)
                                    surface.SurfaceType = SurfaceGeomType.SurfaceOfLinearExtrusion;
                                else if (temp is SurfaceOfRevolution)
                                    surface.SurfaceType = SurfaceGeomType.SurfaceOfRevolution;
                                else
                                    surface.SurfaceType = SurfaceGeomType.Unknown;
                                // The surface is added to the solid before RecordUniqueTopo fills
                                // its trim loops, which works because the same instance is filled
                                // afterwards.
                                iodata.listOfSurface.Add(surface);
                                RecordUniqueTopo(face, surface, iodata);
                            }
                        }
                    }
                }
                list.Add(iodata);
            }
        }
    }

    /// <summary>
    /// Builds one trim-loop list per entry of af.fuk, in the same order, so trimLoops[i] belongs to
    /// af.fuk[i]; an entry whose gnq is not a StepLoop still adds an empty list to keep that
    /// alignment. Edges and their end points are also registered once per solid in the solid's
    /// unique tables.
    /// </summary>
    private void RecordUniqueTopo(FaceEntity af, StepSurface stepsurface, solidData iodata)
    {
        stepsurface.trimLoops = new List<List<StepCurve>>();
        StepCurve stepCurve;
        for (int i = 0; i < af.fuk.Count; i++)
        {
            List<StepCurve> oneCurveCollecion = new List<StepCurve>();

            List<Boolean> boolCol = new List<bool>();
            StepLoop sl = (af.fuk[i] as LoopBound).gnq as StepLoop;
            if (sl != null)
            {
                StepEdge[] loops;
                // htf fills the edge array for the loop and may append to boolCol.
                sl.htf(out loops, ref boolCol);

                foreach (StepEdge loop in loops)
                {
                    stepCurve = new StepCurve(loop);

                    // Every edge ID goes into the face's oedgeIDs, even when another face of the
                    // same solid already recorded it.
                    stepsurface.oedgeIDs.Add(stepCurve.ID);

                    stepCurve.pointIDs.Add(stepCurve.StartPoint.ID);
                    stepCurve.pointIDs.Add(stepCurve.EndPoint.ID);
                    // Deduplication is per solid: if faces A and B share edge 17, both faces list
                    // 17 and hold a StepCurve for it, but the solid's curve table and
                    // listOfCurveID get 17 only from face A. Points are checked only for new
                    // curves, since a recorded curve already registered its end points.
                    if (IsNewCurve(stepCurve.ID, iodata))
                    {
                        iodata.getuniqueEdge_CurveTbl().Add(stepCurve.ID, stepCurve);
                        iodata.listOfCurveID.Add(stepCurve.ID);
                        if (IsNewPoint(stepCurve.StartPoint.ID, iodata))
                        {
                            iodata.listOfPoint.Add(stepCurve.StartPoint.ID);
                            iodata.getuniqueVertex_PointTbl().Add(stepCurve.StartPoint.ID, stepCurve.StartPoint);
                        }
                        if (IsNewPoint(stepCurve.EndPoint.ID, iodata))
                        {
                            iodata.listOfPoint.Add(stepCurve.EndPoint.ID);
                            iodata.getuniqueVertex_PointTbl().Add(stepCurve.EndPoint.ID, stepCurve.EndPoint);
                        }
                    }
                    // The curve joins this face's loop whether or not it was new to the solid, so
                    // the loop keeps every edge in htf order.
                    oneCurveCollecion.Add(stepCurve);
                }
            }

            stepsurface.trimLoops.Add(oneCurveCollecion);
        }
    }

    /// <summary>
    /// Checks whether the curve id is not yet recorded in the solid
    /// </summary>
    private bool IsNewCurve(int curveID, solidData iodata)
    {
        if (iodata.listOfCurveID.Count == 0)
            return true;

        foreach (int id in iodata.listOfCurveID)
        {
            if (id == curveID)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Checks whether the point id is not yet recorded in the solid
    /// </summary>
    private bool IsNewPoint(int pointID, solidData iodata)
    {
        if (iodata.listOfPoint.Count == 0)
            return true;

        foreach (int id in iodata.listOfPoint)
        {
            if (id == pointID)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Stores the given list; later calls of GetSolidCollection copy from it instead of scanning
    /// the table.
    /// </summary>
    public void SetSolids(List<solidData> iodatacollection)
    {
        this.IOCollection = iodatacollection;
    }

    /// <summary>
    /// Initialize the NormalCurves collection
    /// </summary>
    private void InitNormalCurves()
    {
        NormalCurves = new List<List<StepCurve>>();
        foreach (Int32 k in this.objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = this.objectTable[k] as StepEntity;
            if (step_entity is CurveLoopEntity)
            {
                List<StepCurve> list = new List<StepCurve>();
                (step_entity as CurveLoopEntity).dpm(ref list);
                NormalCurves.Add(list);
            }
        }
    }

    /// <summary>
    /// Collects every BoundedCurve in the table as is, without wrapping it.
    /// </summary>
    private void Init_BoundedCurves()
    {
        boundedCurves = new List<BoundedCurve>();
        foreach (Int32 k in this.objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = this.objectTable[k] as StepEntity;
            if (step_entity is BoundedCurve)
            {
                BoundedCurve curve = step_entity as BoundedCurve;
                boundedCurves.Add(curve);
            }
        }
    }

    /// <summary>
    /// Retrieve the placed entities of the STEP file
    /// </summary>
    /// <param name="list">List of StepEntity that are placed in the STEP file</param>
    public void GetPlacedEntityCollection(ref List<StepEntity> list)
    {
        TempCollection = new List<StepEntity>();
        StepEntity step_entity;
        foreach (Int32 k in this.objectTable.Keys)
        {
            step_entity = this.objectTable[k] as StepEntity;
            if (step_entity is PlacedEntity)
            {
                PlacedEntity temp = step_entity as PlacedEntity;
                TempCollection.Add((StepEntity)temp);
            }
            else if (step_entity is PlacedEntityRef)
            {
                PlacedEntityRef temp = step_entity as PlacedEntityRef;
                TempCollection.Add((StepEntity)temp);
            }
        }
        list = TempCollection;
    }

    /// <summary>
    /// Retrieve the list collection from the private member
    /// </summary>
    /// <param name="list">List of StepPointCloud contained the points in the STEP file</param>
    public void GetPointCloudCollection(ref List<StepPointCloud> list)
    {
        if (PointCloudCollection == null)
            InitPointCloudCollection();

        list = this.PointCloudCollection;
    }

    /// <summary>
    /// Set the point cloud collection to the private member
    /// </summary>
    private void InitPointCloudCollection()
    {
        // The static htl scans the whole table and appends the clouds to the new list.
        PointCloudCollection = new List<StepPointCloud>();
        StepPointCloud.htl(objectTable, ref PointCloudCollection);
    }

    /// <summary>
    /// Retrieve the list collection from the private member
    /// </summary>
    /// <param name="list">List of StepSurface contained the points in the STEP file</param>
    public void GetSurfaceCollection(ref List<StepSurface> list)
    {
        if (SurfaceCollection == null)
            InitSurfaces();

        list = this.SurfaceCollection;
    }

    /// <summary>
    /// Retrieve the block collection from the private member
    /// </summary>
    /// <param name="list">List of StepBlock of the STEP file</param>
    public void GetBlockCollection(ref List<StepBlock> list)
    {
        if (BlockCollection == null)
        {
            productDefinitionCollection = new List<ProductDefinition>();
            productFormationCollection = new List<ProductFormation>();
            shapeDefinitionCollection = new List<ShapeDefinition>();
            shapeAspectCollection = new List<ShapeAspect>();
            shapeRepresentationCollection = new List<ShapeRepresentation>();
            itemLinkCollection = new List<ItemLink>();
            manifoldBrepCollection = new List<ManifoldBrep>();
            faceEntityCollection = new List<FaceEntity>();
            FaceBrepCollection = new List<StepTranslator.FaceBrep>();
            itemTransformCollection = new List<ItemTransform>();
            // Each of these helpers appends matching entities from the table to the list it is
            // given.
            GetManifoldBrepCollection(ref manifoldBrepCollection);
            GetFaceEntityCollection(ref faceEntityCollection);
            GetFaceBrepCollection(ref FaceBrepCollection);
            GetNamedEntityCollection(ref namedEntityCollection);
            GetItemLink2Collection(ref itemLink2Collection);
            GetProductDefinitionCollection(ref productDefinitionCollection);
            GetProductFormationCollection(ref productFormationCollection);
            GetShapeDefinitionCollection(ref shapeDefinitionCollection);
            GetShapeAspectCollection(ref shapeAspectCollection);
            GetShapeRepresentationCollection(ref shapeRepresentationCollection);
            GetItemLinkCollection(ref itemLinkCollection);
            GetItemTransformCollection(ref itemTransformCollection);
            List<PlacementRelation> placementRelations = new List<PlacementRelation>();
            GetPlacementRelationCollection(ref placementRelations);
            // Placement relations or item transforms mean an assembly. The product join then runs
            // only with named entities or transforms present; for example three PlacementRelation
            // entities with no NamedEntity and no ItemTransform enter this branch, build nothing
            // and leave BlockCollection null.
            if (placementRelations.Count > 0 || itemTransformCollection.Count > 0)
            {
                if (namedEntityCollection.Count > 0 || itemTransformCollection.Count > 0)
                {
                    // GetShapeReps replaces BlockCollection with blocks built per product, then
                    // GetTempBlock names them and registers each under its product id in
                    // uniqueDataHashtable.
                    GetShapeReps(productDefinitionCollection);
                    GetTempBlock(ref BlockCollection, ref uniqueDataHashtable);
                }
            }
            else if (manifoldBrepCollection.Count > 0 || faceEntityCollection.Count > 0 || FaceBrepCollection.Count > 0)
            {
                BlockCollection = new List<StepBlock>();
                StepBlock.CollectBlocks(objectTable, ref BlockCollection, GetLinearUnit(), GetAngularUnit());
            }
        }
        list = this.BlockCollection;
    }

    /// <summary>
    /// Builds the blocks of every product definition by following its formations, definitions, aspects and representations
    /// </summary>
    private void GetShapeReps(List<ProductDefinition> shapeRepList)
    {
        BlockCollection = new List<StepBlock>();
        int entity_id;
        linearUnitsType unit;
        foreach (ProductDefinition product in shapeRepList)
        {
            foreach (ProductFormation formation in productFormationCollection)
            {
                if (formation != null && product.hsv == formation.gqf.hsv)
                {
                    foreach (ShapeDefinition definition in shapeDefinitionCollection)
                    {
                        if (definition != null && formation.hsv == definition.fap.hsv)
                        {
                            foreach (ShapeRepresentation representation in shapeRepresentationCollection)
                            {
                                if (representation != null && representation.egh != null && definition.hsv == representation.egh.hsv)
                                {
                                    foreach (ItemLink link in itemLinkCollection)
                                    {
                                        if (link != null && link.aqi != null && representation.hsv == link.aqi.hsv)
                                        {
                                            // Defaults used when the link names none of the
                                            // checked entities; CollectBlocksByEntity is still
                                            // called with entity_id -1 and a Unitless length.
                                            entity_id = -1;
                                            unit = linearUnitsType.Unitless;
                                            // The first non-null of aqk, aqj, aqm and aqn decides
                                            // the entity id and where the length unit is read, so
                                            // the order of these tests matters when a link sets
                                            // more than one.
                                            if (link.aqk != null)
                                            {
                                                entity_id = link.aqk.hsv;
                                                GetLengthUnit(ref link.aqk.eut, ref unit);
                                            }
                                            else if (link.aqj != null)
                                            {
                                                entity_id = link.aqj.hsv;
                                                GetLengthUnit(ref link.aqj.bsb, ref unit);
                                            }
                                            else if (link.aqm != null)
                                            {
                                                entity_id = link.aqm.hsv;
                                                GetLengthUnit(ref link.aqm.god, ref unit);
                                            }
                                            else if (link.aqn != null)
                                            {
                                                entity_id = link.aqn.hsv;
                                                GetLengthUnit(ref link.aqn.bff, ref unit);
                                            }
                                            // The length unit comes from the link's entity, while
                                            // the angle unit passed here is always
                                            // DegreesMinutesSeconds, whatever GetAngularUnit
                                            // holds.
                                            StepBlock.CollectBlocksByEntity(objectTable, ref BlockCollection, ref namedEntityCollection, ref itemLink2Collection, entity_id, product.hsv, unit, angularUnitsType.DegreesMinutesSeconds);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Shape aspects of the same formation add further blocks for the same product,
                    // reached through representation.egj instead of egh.
                    foreach (ShapeAspect aspect in shapeAspectCollection)
                    {
                        if (aspect != null && formation.hsv == aspect.fza.hsv)
                        {
                            foreach (ShapeRepresentation representation in shapeRepresentationCollection)
                            {
                                if (representation != null && representation.egj != null && aspect.hsv == representation.egj.hsv)
                                {
                                    foreach (ItemLink link in itemLinkCollection)
                                    {
                                        if (link != null && link.aqi != null && representation.hsv == link.aqi.hsv)
                                        {
                                            entity_id = -1;
                                            unit = linearUnitsType.Unitless;
                                            if (link.aqk != null)
                                            {
                                                entity_id = link.aqk.hsv;
                                                GetLengthUnit(ref link.aqk.eut, ref unit);
                                            }
                                            else if (link.aqj != null)
                                            {
                                                entity_id = link.aqj.hsv;
                                                GetLengthUnit(ref link.aqj.bsb, ref unit);
                                            }
                                            else if (link.aqm != null)
                                            {
                                                entity_id = link.aqm.hsv;
                                                GetLengthUnit(ref link.aqm.god, ref unit);
                                            }
                                            StepBlock.CollectBlocksByEntity(objectTable, ref BlockCollection, ref namedEntityCollection, ref itemLink2Collection, entity_id, product.hsv, unit, angularUnitsType.DegreesMinutesSeconds);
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

    /// <summary>
    /// Reads the length unit from the unit context of an assembly node
    /// </summary>
    private void GetLengthUnit(ref StepEntity entity, ref linearUnitsType unit)
    {
        AssemblyNode node = entity as AssemblyNode;
        if (node != null)
        {
            List<StepEntity> items = node.dxb;
            if (items.Count > 0)
            {
                DimensionOwner owner;
                List<UnitFactorEntry> factors;
                foreach (StepEntity item in items)
                {
                    owner = item as DimensionOwner;
                    if (owner != null)
                    {
                        factors = new List<UnitFactorEntry>();
                        owner.ayk(ref factors);
                        if (factors.Count > 0)
                        {
                            foreach (UnitFactorEntry factor in factors)
                            {
                                if (factor.__nb957aeb8044260dd2e3b665a())
                                    unit = factor.gei();
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Labels each block from the table entry at its ProductID. A ProductDefinition gives the name
    /// and keeps the block a root candidate; anything else marks the block IsRefer. Hashtable.Add
    /// throws on a repeated key, so two blocks with the same ProductID cannot both be registered.
    /// </summary>
    private void GetTempBlock(ref List<StepBlock> list, ref Hashtable uniquedataHashtable)
    {
        foreach (StepBlock block in list)
        {
            if (block != null)
            {
                ProductDefinition tempPDC = objectTable[block.ProductID] as ProductDefinition;
                if (tempPDC != null)
                {
                    // The block is re-keyed to the definition's hsv and its NameID becomes that
                    // number as text, which is what block references are later matched against.
                    block.ProductID = tempPDC.hsv;
                    block.NameID = block.ProductID.ToString();
                    block.Name = tempPDC.hsw;
                    uniqueDataHashtable.Add(block.ProductID, block);
                }
                else
                {
                    // For a NamedEntity with a non-empty hsw, NameID must hold the numeric id of a
                    // ProductDefinition, since it is converted with Convert.ToInt32 and used as a
                    // table key for the name.
                    NamedEntity temppro_df = objectTable[block.ProductID] as NamedEntity;
                    if (temppro_df != null && temppro_df.hsw != string.Empty)
                    {
                        Int32 pd_id = System.Convert.ToInt32(block.NameID);
                        ProductDefinition tempPD = objectTable[pd_id] as ProductDefinition;
                        block.NameID = block.NameID;
                        block.Name = tempPD.hsw;
                    }
                    else
                    {
                        // Without a usable entry the NameID falls back to the ProductID text and
                        // the name to a fixed looked-up string.
                        block.NameID = block.ProductID.ToString();
                        block.Name = LookupStrings.etg(-1277300380);
                    }
                    uniqueDataHashtable.Add(block.ProductID, block);
                    // IsRefer true keeps this block out of the root choice made by
                    // GetRootBlockReference.
                    block.IsRefer = true;
                }
            }
        }
    }

    /// <summary>
    /// Builds the assembly hierarchy below the root block
    /// </summary>
    public void BuildBlockHierarchy(ref StepBlock root_block, ref List<StepBlock> blocks)
    {
        List<PlacementRelation> relations;
        int firstCount, secondCount, run, first, second;
        List<ItemTransform> transforms;
        List<int> firstIds, secondIds;
        StepEntity firstEntity, secondEntity;
        List<ProductDefinition> products = new List<ProductDefinition>();
        relations = new List<PlacementRelation>();
        transforms = new List<ItemTransform>();
        manifoldBrepCollection = new List<ManifoldBrep>();
        faceEntityCollection = new List<FaceEntity>();
        FaceBrepCollection = new List<StepTranslator.FaceBrep>();
        transforms = new List<ItemTransform>();
        StepBlockRef root_ref = new StepBlockRef();
        GetPlacementRelationCollection(ref relations);
        GetProductDefinitionCollection(ref products);
        GetManifoldBrepCollection(ref manifoldBrepCollection);
        GetFaceEntityCollection(ref faceEntityCollection);
        GetFaceBrepCollection(ref FaceBrepCollection);
        GetItemTransformCollection(ref transforms);
        firstCount = 0;
        secondCount = 0;
        firstIds = new List<int>();
        secondIds = new List<int>();
        // Counts, for every new pair of ends, how many relations share its first id and its second
        // id. With relations (A,B) and (A,C): run 0 adds 2 to firstCount and 1 to secondCount, run
        // 1 adds 2 and 1 again, ending at 4 against 2. Each relation's ffa must hold at least two
        // entries.
        for (run = 0; run < relations.Count; run++)
        {
            first = relations[run].ffa[0];
            second = relations[run].ffa[1];
            if (!firstIds.Contains(first) || !secondIds.Contains(second))
            {
                firstIds.Add(first);
                secondIds.Add(second);
                foreach (PlacementRelation relation in relations)
                {
                    if (first == relation.ffa[0])
                        firstCount++;
                    if (second == relation.ffa[1])
                        secondCount++;
                }
            }
        }

        // First ids repeat more often than second ids, so the first end is treated as the parent
        // and brp becomes false.
        if (firstCount > secondCount)
        {
            stepReader.brp = false;
        }
        else if (firstCount == secondCount)
        {
            // On a tie, each ItemLink2 whose cwo.hsv appears at ffa[0] counts for the second side
            // and at ffa[1] for the first side.
            if (itemLink2Collection.Count > 0)
            {
                foreach (ItemLink2 link in itemLink2Collection)
                {
                    foreach (PlacementRelation relation in relations)
                    {
                        int id = link.cwo.hsv;
                        if (id == relation.ffa[0])
                            secondCount++;
                        if (id == relation.ffa[1])
                            firstCount++;
                    }
                }
            }
            else
            {
                // Without ItemLink2 entities, a CompositeShape at the first end counts for the
                // second side, otherwise one at the second end counts for the first side.
                for (run = 0; run < relations.Count; run++)
                {
                    first = relations[run].ffa[0];
                    second = relations[run].ffa[1];
                    firstEntity = objectTable[first] as StepEntity;
                    secondEntity = objectTable[second] as StepEntity;
                    if (firstEntity != null && firstEntity is CompositeShape)
                        secondCount++;
                    else if (secondEntity != null && secondEntity is CompositeShape)
                        firstCount++;
                }
            }
            // After the tie-break, a remaining tie sets brp to true.
            if (firstCount > secondCount)
                stepReader.brp = false;
            else
                stepReader.brp = true;
        }

        // Order matters: blocks must exist before references are added, and IsRefer flags must be
        // set by AssemblyProcess before the root is chosen from the blocks still unreferenced.
        if (relations.Count > 0)
        {
            GetBlockCollection(ref blocks);
            AssemblyProcess(ref relations, ref blocks, ref NAUOCollection, ref itemLinkCollection);
            GetRootBlockReference(ref root_ref, ref blocks, ref relations);
            ResolveBlockRef(ref root_block, ref root_ref, ref blocks);
            return;
        }
        // Item transforms build a hierarchy only when more than one ProductDefinition exists; a
        // single product falls through to the geometry path.
        if (transforms.Count > 0 && products.Count > 1)
        {
            GetBlockCollection(ref blocks);
            AssemblyProcess(ref blocks, ref NAUOCollection, ref itemLinkCollection);
            GetRootBlockReference(ref root_ref, ref blocks, ref transforms);
            ResolveBlockRef(ref root_block, ref root_ref, ref blocks);
            return;
        }
        // Single-part geometry: blocks are built but no root is chosen, so root_block keeps the
        // caller's value. relations is empty here, so AssemblyProcess adds no references.
        if (manifoldBrepCollection.Count > 0 || faceEntityCollection.Count > 0 || FaceBrepCollection.Count > 0)
        {
            GetBlockCollection(ref blocks);
            AssemblyProcess(ref relations, ref blocks, ref NAUOCollection, ref itemLinkCollection);
        }
    }

    /// <summary>
    /// Finds the block named by the root reference and attaches its referenced blocks as children
    /// </summary>
    public void ResolveBlockRef(ref StepBlock root_block, ref StepBlockRef root_ref, ref List<StepBlock> blocks)
    {
        StepBlock child;
        foreach (StepBlock block in blocks)
        {
            if (block.NameID == root_ref.GetName())
            {
                root_block = block;
                root_block.hta = block.hta;
                break;
            }
        }

        foreach (StepBlockRef blockRef in root_block.blockRefs)
        {
            foreach (StepBlock block in blocks)
            {
                if (blockRef.GetName() == block.NameID)
                {
                    // The child is a new StepBlock filled from the matched block's references,
                    // surfaces, brep list, NameID and hta, so the tree holds its own nodes rather
                    // than the entries of blocks.
                    child = new StepBlock();
                    child.BlockRefList = block.blockRefs;
                    child.SurfaceList = block.Surfaces;
                    child.NameID = block.NameID;
                    child.BrepList = block.BrepList;
                    child.hta = block.hta;
                    if (IsNewChild(root_block.ChildBlocks, child.NameID))
                        root_block.ChildBlocks.Add(child);
                    if (child.blockRefs.Count > 0)
                        LinkNestedBlocks(child, blocks);
                }
            }
        }
    }

    /// <summary>
    /// Attaches the referenced blocks of a block as its children, two levels at a time
    /// </summary>
    public void LinkNestedBlocks(StepBlock parent, List<StepBlock> blocks)
    {
        StepBlock child, grandChild;
        foreach (StepBlockRef blockRef in parent.blockRefs)
        {
            foreach (StepBlock block in blocks)
            {
                if (blockRef.GetName() == block.NameID)
                {
                    child = new StepBlock();
                    child.BlockRefList = block.blockRefs;
                    child.SurfaceList = block.Surfaces;
                    child.NameID = block.NameID;
                    child.BrepList = block.BrepList;
                    child.hta = block.hta;
                    if (IsNewChild(parent.ChildBlocks, child.NameID))
                        parent.ChildBlocks.Add(child);

                    foreach (StepBlockRef childRef in child.blockRefs)
                    {
                        foreach (StepBlock nested in blocks)
                        {
                            if (childRef.GetName() == nested.NameID)
                            {
                                grandChild = new StepBlock();
                                grandChild.BlockRefList = nested.blockRefs;
                                grandChild.SurfaceList = nested.Surfaces;
                                grandChild.NameID = nested.NameID;
                                grandChild.BrepList = nested.BrepList;
                                grandChild.hta = nested.hta;
                                if (IsNewChild(child.ChildBlocks, grandChild.NameID))
                                    child.ChildBlocks.Add(grandChild);
                                if (grandChild.blockRefs.Count > 0)
                                    LinkNestedBlocks(grandChild, blocks);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Compares by NameID only, so two placements of the same block under one parent yield a single
    /// child.
    /// </summary>
    private bool IsNewChild(List<StepBlock> children, string nameID)
    {
        foreach (StepBlock block in children)
        {
            if (block.NameID == nameID)
                return false;
        }
        return true;
    }

    /// <summary>
    /// With relations, the root is a registered block that nothing references; if several qualify
    /// the last in Hashtable enumeration wins, and if none does root_ref keeps its values. Without
    /// relations, the last block of the list is taken.
    /// </summary>
    private void GetRootBlockReference(ref StepBlockRef root_ref, ref List<StepBlock> blocks, ref List<PlacementRelation> relations)
    {
        if (relations.Count > 0)
        {
            foreach (int ky in uniqueDataHashtable.Keys)
            {
                StepBlock block = uniqueDataHashtable[ky] as StepBlock;
                if (!block.IsRefer)
                {
                    root_ref.hrq = block.ID;
                    root_ref.hrp = block.NameID;
                }
            }
        }
        else
        {
            foreach (StepBlock block in blocks)
            {
                root_ref.hrq = block.ID;
                root_ref.hrp = block.NameID;
            }
        }
    }

    /// <summary>
    /// Same choice as the relation overload, driven by the transform list instead; it relies on
    /// AssemblyProcess having marked referenced blocks first.
    /// </summary>
    private void GetRootBlockReference(ref StepBlockRef root_ref, ref List<StepBlock> blocks, ref List<ItemTransform> transforms)
    {
        if (transforms.Count > 0)
        {
            foreach (int ky in uniqueDataHashtable.Keys)
            {
                StepBlock block = uniqueDataHashtable[ky] as StepBlock;
                if (!block.IsRefer)
                {
                    root_ref.hrq = block.ID;
                    root_ref.hrp = block.NameID;
                }
            }
        }
        else
        {
            foreach (StepBlock block in blocks)
            {
                root_ref.hrq = block.ID;
                root_ref.hrp = block.NameID;
            }
        }
    }

    /// <summary>
    /// Adds a block reference for every transform of the composite shapes
    /// </summary>
    private void AssemblyProcess(ref List<StepBlock> blocks, ref List<StepBlockRef> blockRefs, ref List<ItemLink> links)
    {
        StepBlockRef blockRef;
        CompositeShape shape;
        ContextLink context;
        CompositeShape target;
        int productId;
        double[] origin, axis, refDirection, targetOrigin, targetAxis, targetRefDirection;
        foreach (ItemLink link in links)
        {
            shape = link.aqk;
            if (shape != null && shape.eva.Count > 0)
            {
                foreach (StepBlock block in blocks)
                {
                    if (block.ID == shape.hsv)
                    {
                        foreach (ItemTransform transform in shape.eva)
                        {
                            blockRef = new StepBlockRef();
                            context = transform.dso;
                            target = context.gjv;
                            productId = -1;
                            blockRef.hrp = GetProductLabel(target.hsv, ref links, ref productId);
                            blockRef.hrq = target.hsv;
                            blockRef.ProductID = productId;
                            origin = transform.dsp.hqs.Coordinates;
                            axis = transform.dsp.hqt.hsm;
                            refDirection = transform.dsp.hqu.hsm;
                            targetOrigin = context.gju.hqs.Coordinates;
                            targetAxis = context.gju.hqt.hsm;
                            targetRefDirection = context.gju.hqu.hsm;
                            blockRef.SetData(origin, axis, refDirection, targetOrigin, targetAxis, targetRefDirection);
                            block.BlockRefList.Add(blockRef);
                            blockRefs.Add(blockRef);
                            // The Hashtable indexer returns null for a missing key, so an
                            // unresolved product id of -1 marks nothing.
                            StepBlock referenced = uniqueDataHashtable[blockRef.ProductID] as StepBlock;
                            if (referenced != null && !referenced.IsRefer)
                                referenced.IsRefer = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds a block reference for every placement relation, in the direction the reader found
    /// </summary>
    private void AssemblyProcess(ref List<PlacementRelation> relations, ref List<StepBlock> blocks, ref List<StepBlockRef> blockRefs, ref List<ItemLink> links)
    {
        try
        {
            StepBlockRef blockRef;
            StepBlock referenced;
            if (!stepReader.brp)
            {
                foreach (PlacementRelation relation in relations)
                {
                    foreach (StepBlock block in blocks)
                    {
                        if (relation.ffa[0] == block.ID)
                        {
                            blockRef = new StepBlockRef();
                            int productId = -1;
                            blockRef.hrp = GetProductLabel(relation.ffa[1], ref links, ref productId);
                            blockRef.hrq = relation.ffa[1];
                            blockRef.ProductID = productId;
                            double[] origin = relation.ffg.eyj.hqs.Coordinates;
                            double[] axis = relation.ffg.eyj.hqt.hsm;
                            double[] refDirection = relation.ffg.eyj.hqu.hsm;
                            double[] targetOrigin = relation.ffg.eyk.hqs.Coordinates;
                            double[] targetAxis = relation.ffg.eyk.hqt.hsm;
                            double[] targetRefDirection = relation.ffg.eyk.hqu.hsm;
                            blockRef.SetData(origin, axis, refDirection, targetOrigin, targetAxis, targetRefDirection);
                            block.BlockRefList.Add(blockRef);
                            blockRefs.Add(blockRef);
                            // The reference copies the target block's length and angle units when
                            // that product was registered by GetTempBlock, and the target is
                            // marked as referenced.
                            referenced = uniqueDataHashtable[blockRef.ProductID] as StepBlock;
                            if (referenced != null)
                            {
                                blockRef.angleUnit = referenced.AngularUnits;
                                blockRef.lengthUnit = referenced.LinearUnits;
                                if (!referenced.IsRefer)
                                    referenced.IsRefer = true;
                            }
                        }
                    }
                }
            }
            // brp is not changed between the two tests, so only one of the two passes runs.
            if (stepReader.brp)
            {
                foreach (PlacementRelation relation in relations)
                {
                    foreach (StepBlock block in blocks)
                    {
                        if (relation.ffa[1] == block.ID)
                        {
                            blockRef = new StepBlockRef();
                            int productId = -1;
                            blockRef.hrp = GetProductLabel(relation.ffa[0], ref links, ref productId);
                            blockRef.hrq = relation.ffa[0];
                            blockRef.ProductID = productId;
                            double[] origin = relation.ffg.eyj.hqs.Coordinates;
                            double[] axis = relation.ffg.eyj.hqt.hsm;
                            double[] refDirection = relation.ffg.eyj.hqu.hsm;
                            double[] targetOrigin = relation.ffg.eyk.hqs.Coordinates;
                            double[] targetAxis = relation.ffg.eyk.hqt.hsm;
                            double[] targetRefDirection = relation.ffg.eyk.hqu.hsm;
                            blockRef.SetData(targetOrigin, targetAxis, targetRefDirection, origin, axis, refDirection);
                            block.BlockRefList.Add(blockRef);
                            blockRefs.Add(blockRef);
                            referenced = uniqueDataHashtable[blockRef.ProductID] as StepBlock;
                            if (referenced != null)
                            {
                                blockRef.angleUnit = referenced.AngularUnits;
                                blockRef.lengthUnit = referenced.LinearUnits;
                                if (!referenced.IsRefer)
                                    referenced.IsRefer = true;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Drops everything up to and including the first ')' and wraps the remainder between two
    /// copies of the same looked-up string; for "(12)Bracket" the wrapped part is "Bracket". Text
    /// without ')' is returned unchanged.
    /// </summary>
    private string QuoteAfterParenthesis(string text)
    {
        int index = text.IndexOf(')');
        if (index > -1)
            return LookupStrings.etg(-1277301296) + text.Remove(0, index + 1) + LookupStrings.etg(-1277301296);
        return text;
    }

    /// <summary>
    /// Follows each link whose aqj has the hsv of relation.ffb[0] through aqi, egh, fap and gqf to
    /// a product name. The last matching link wins; with no match, or a break in that chain, the
    /// looked-up default is returned.
    /// </summary>
    private string GetRelationName(PlacementRelation relation, ref List<ItemLink> links)
    {
        string name = LookupStrings.etg(-1277360765);
        int id = relation.ffb[0].hsv;
        foreach (ItemLink link in links)
        {
            NamedEntity named = link.aqj;
            if (named != null && named.hsv == id)
            {
                ShapeRepresentation representation = link.aqi;
                if (representation != null)
                {
                    ShapeDefinition definition = representation.egh;
                    if (definition != null)
                    {
                        ProductFormation formation = definition.fap;
                        if (formation != null)
                        {
                            ProductDefinition product = formation.gqf;
                            if (product != null)
                                name = product.hsw;
                        }
                    }
                }
            }
        }
        return name;
    }

    /// <summary>
    /// Builds the label of the product whose shape entity has the given id and returns its product id
    /// </summary>
    private string GetProductLabel(int entityId, ref List<ItemLink> links, ref int productId)
    {
        string label = LookupStrings.etg(-1277360765);
        foreach (ItemLink link in links)
        {
            CompositeShape compositeShape = link.aqk;
            NamedEntity namedEntity = link.aqj;
            FaceSet faceSet = link.aqm;
            BrepSet brepSet = link.aqn;
            ShapeRepresentation representation = null;
            if (namedEntity != null)
            {
                if (namedEntity.hsv == entityId)
                    representation = link.aqi;
            }
            else if (compositeShape != null)
            {
                if (compositeShape.hsv == entityId)
                    representation = link.aqi;
            }
            else if (faceSet != null)
            {
                if (faceSet.hsv == entityId)
                    representation = link.aqi;
            }
            else if (brepSet != null && brepSet.hsv == entityId)
            {
                representation = link.aqi;
            }

            if (representation != null)
            {
                ShapeDefinition definition = representation.egh;
                ShapeAspect aspect = representation.egj;
                ProductDefinition product = null;
                if (definition != null)
                {
                    ProductFormation formation = definition.fap;
                    if (formation != null)
                        product = formation.gqf;
                }
                else if (aspect != null)
                {
                    ProductFormation formation = aspect.fza;
                    if (formation != null)
                        product = formation.gqf;
                }
                if (product != null)
                {
                    productId = product.hsv;
                    // The label is a looked-up prefix, the product id, a looked-up separator and
                    // the product's hsw.
                    label = LookupStrings.etg(-1277300400) + productId + LookupStrings.etg(-1277324143) + product.hsw;
                }
            }
        }
        return label;
    }

    /// <summary>
    /// Appends without clearing, so calling it twice on the same list repeats every entry.
    /// </summary>
    private void GetNamedEntityCollection(ref List<StepEntity> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity = objectTable[k] as StepEntity;
            if (step_entity != null && step_entity is NamedEntity)
                list.Add(step_entity);
        }
    }

    /// <summary>
    /// Appends every ManifoldBrep in the table; like the other collectors below it never clears the
    /// list, so callers pass fresh lists.
    /// </summary>
    private void GetManifoldBrepCollection(ref List<ManifoldBrep> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = objectTable[k] as StepEntity;
            if (step_entity != null && step_entity is ManifoldBrep)
            {
                ManifoldBrep temp = step_entity as ManifoldBrep;
                if (temp != null)
                    list.Add(temp);
            }
        }
    }

    /// <summary>
    /// Appends every FaceEntity in the table.
    /// </summary>
    private void GetFaceEntityCollection(ref List<FaceEntity> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = objectTable[k] as StepEntity;
            if (step_entity != null && step_entity is FaceEntity)
            {
                FaceEntity temp = step_entity as FaceEntity;
                if (temp != null)
                    list.Add(temp);
            }
        }
    }

    /// <summary>
    /// Appends every FaceBrep of the StepTranslator namespace.
    /// </summary>
    private void GetFaceBrepCollection(ref List<StepTranslator.FaceBrep> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = objectTable[k] as StepEntity;
            if (step_entity != null && step_entity is StepTranslator.FaceBrep)
            {
                StepTranslator.FaceBrep temp = step_entity as StepTranslator.FaceBrep;
                if (temp != null)
                    list.Add(temp);
            }
        }
    }

    /// <summary>
    /// Appends entities that are CompositeShape or FaceSet, in one pass.
    /// </summary>
    private void GetShapeEntityCollection(ref List<StepEntity> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity = objectTable[k] as StepEntity;
            if (step_entity != null)
            {
                if (step_entity is CompositeShape || step_entity is FaceSet)
                    list.Add(step_entity);
            }
        }
    }

    /// <summary>
    /// Appends every CompositeShape as a StepEntity.
    /// </summary>
    private void GetCompositeShapeCollection(ref List<StepEntity> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = objectTable[k] as StepEntity;
            if (step_entity != null && step_entity is CompositeShape)
            {
                CompositeShape temp = step_entity as CompositeShape;
                if (temp != null)
                    list.Add((StepEntity)temp);
            }
        }
    }

    /// <summary>
    /// Appends every ItemLink2; GetBlockCollection fills the shared field with it.
    /// </summary>
    private void GetItemLink2Collection(ref List<ItemLink2> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = objectTable[k] as StepEntity;
            if (step_entity != null && step_entity is ItemLink2)
            {
                ItemLink2 temp = step_entity as ItemLink2;
                if (temp != null)
                    list.Add(temp);
            }
        }
    }

    /// <summary>
    /// Appends every ProductDefinition; BuildBlockHierarchy uses the count to decide whether
    /// transforms form an assembly.
    /// </summary>
    private void GetProductDefinitionCollection(ref List<ProductDefinition> list)
    {
        foreach (Int32 k in this.objectTable.Keys)
        {
            ProductDefinition temp = this.objectTable[k] as ProductDefinition;
            if (temp != null)
                list.Add(temp);
        }
    }

    /// <summary>
    /// Appends every ItemTransform in the table.
    /// </summary>
    private void GetItemTransformCollection(ref List<ItemTransform> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            ItemTransform temp = objectTable[k] as ItemTransform;
            if (temp != null)
                list.Add(temp);
        }
    }

    /// <summary>
    /// Appends every ItemLink; these drive GetShapeReps, the product labels and the transform
    /// overload of AssemblyProcess.
    /// </summary>
    private void GetItemLinkCollection(ref List<ItemLink> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            ItemLink temp = objectTable[k] as ItemLink;
            if (temp != null)
                list.Add(temp);
        }
    }

    /// <summary>
    /// Appends every ShapeRepresentation in the table.
    /// </summary>
    private void GetShapeRepresentationCollection(ref List<ShapeRepresentation> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            ShapeRepresentation temp = objectTable[k] as ShapeRepresentation;
            if (temp != null)
                list.Add(temp);
        }
    }

    /// <summary>
    /// Appends every ShapeAspect in the table.
    /// </summary>
    private void GetShapeAspectCollection(ref List<ShapeAspect> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            ShapeAspect temp = objectTable[k] as ShapeAspect;
            if (temp != null)
                list.Add(temp);
        }
    }

    /// <summary>
    /// Appends every ShapeDefinition in the table.
    /// </summary>
    private void GetShapeDefinitionCollection(ref List<ShapeDefinition> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            ShapeDefinition temp = objectTable[k] as ShapeDefinition;
            if (temp != null)
                list.Add(temp);
        }
    }

    /// <summary>
    /// Appends every ProductFormation in the table.
    /// </summary>
    private void GetProductFormationCollection(ref List<ProductFormation> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            ProductFormation temp = objectTable[k] as ProductFormation;
            if (temp != null)
                list.Add(temp);
        }
    }

    /// <summary>
    /// Appends every PlacementRelation; their count decides the assembly path in both
    /// GetBlockCollection and BuildBlockHierarchy.
    /// </summary>
    private void GetPlacementRelationCollection(ref List<PlacementRelation> list)
    {
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = objectTable[k] as StepEntity;
            if (step_entity != null && step_entity is PlacementRelation)
            {
                PlacementRelation temp = step_entity as PlacementRelation;
                if (temp != null)
                    list.Add(temp);
            }
        }
    }

    /// <summary>
    /// Builds blocks through the whole-table scan of InitBlocks when none exist; a later
    /// GetBlockCollection then returns this cached list instead of running the product join.
    /// </summary>
    private int GetCollectionCount()
    {
        if (this.BlockCollection == null)
            this.InitBlocks();

        return this.BlockCollection.Count;
    }

    /// <summary>
    /// Requires BlockCollection to be built, for example by GetCollectionCount; an index past the
    /// end leaves surfaceCollection unchanged.
    /// </summary>
    private void GetSurfaces(Int32 collectionIndex, ref List<StepSurface> surfaceCollection)
    {
        if (collectionIndex >= this.BlockCollection.Count)
            return;

        StepBlock block = this.BlockCollection[collectionIndex];
        if (block != null)
            surfaceCollection = block.Surfaces;
    }

    public string GetStatusMessage()
    {
        return statusMessage;
    }

    public void GetParts(ref List<Part> list)
    {
        list = parts;
    }

    /// <summary>
    /// Parses into fresh tables, records the header, resolves entities, then gathers parts, product
    /// info and units in that order. Returns false, with only the message brt left, when parsing
    /// fails.
    /// </summary>
    private bool ReadFile(WorkUnit workUnit, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
        Part part;
        bool result = false;
        statusMessage = LookupStrings.etg(-1277300385);
        stepReader = new StepReader();
        objectTable = new Hashtable();
        largeStepEntityHashtable = new Hashtable();
        globalTable = new Hashtable();
        // brt fills all three tables by reference and may replace statusMessage.
        if (stepReader.brt(workUnit, worker, doWorkEventArgs, ref objectTable, ref statusMessage, ref largeStepEntityHashtable, ref globalTable))
        {
            SetHeaderInfo(stepReader.bru());
            // Resolution runs before parts are gathered, so the items handed their part below
            // belong to already resolved entities.
            ResolveEntities();
            parts = new List<Part>();
            List<StepEntity> items;
            foreach (StepEntity entity in stepReader.brv())
            {
                part = entity as Part;
                if (part != null)
                {
                    items = part.duv;
                    if (items != null)
                    {
                        foreach (StepEntity item in items)
                        {
                            // Each item of a Part receives the part through this call, and
                            // FaceSetMember items also through ckg.
                            item.__n6a53ba7d5f513778e1903828(part);
                            if (item is FaceSetMember)
                                (item as FaceSetMember).ckg(part);
                        }
                    }
                }
                if (part != null)
                    parts.Add(part);
            }
            // Product info must exist before ReadUnits, which writes PartName into it.
            InitProductInfo(stepReader.brw());
            MechanicalDesignModel = stepReader.brm;
            ReadUnits();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// A null or empty header leaves HeaderInfo unchanged; otherwise the last line is checked for a
    /// looked-up marker and the status message is replaced when it is absent.
    /// </summary>
    private void SetHeaderInfo(List<string> header)
    {
        if (header != null && header.Count > 0)
        {
            HeaderInfo = header;
            string lastLine = HeaderInfo[HeaderInfo.Count - 1];
            if (lastLine != null && !lastLine.Contains(LookupStrings.etg(-1277300407)))
                statusMessage = LookupStrings.etg(-1277300315);
        }
    }

    /// <summary>
    /// Reads the part name and the units from the root entity
    /// </summary>
    private void ReadUnits()
    {
        AssemblyNode node;
        BrepSet brepSet = MechanicalDesignModel as BrepSet;
        CompositeShape compositeShape = MechanicalDesignModel as CompositeShape;
        FaceSet faceSet = MechanicalDesignModel as FaceSet;
        NamedEntity namedEntity = MechanicalDesignModel as NamedEntity;
        if (compositeShape != null || faceSet != null || namedEntity != null || brepSet != null)
        {
            node = null;
            if (compositeShape != null)
            {
                GetProductInfo().PartName = compositeShape.hsw;
                node = compositeShape.eut as AssemblyNode;
            }
            else if (faceSet != null)
            {
                GetProductInfo().PartName = faceSet.hsw;
                node = faceSet.god as AssemblyNode;
            }
            else if (namedEntity != null)
            {
                GetProductInfo().PartName = namedEntity.hsw;
                node = namedEntity.bsb as AssemblyNode;
            }
            else if (brepSet != null)
            {
                GetProductInfo().PartName = brepSet.hsw;
                node = brepSet.bff as AssemblyNode;
            }
            if (node == null)
                return;

            List<StepEntity> items = node.dxb;
            if (items != null)
            {
                // With more than two items the third is read as the unit context, otherwise the
                // second.
                if (items.Count > 2)
                {
                    ReadUnitContext(items[2]);
                    return;
                }
                ReadUnitContext(items[1]);
                return;
            }
        }
        else
        {
            statusMessage = LookupStrings.etg(-1277300326);
        }
    }

    /// <summary>
    /// Only a DimensionOwner replaces unitFactorCollection with the factors reported by ayk;
    /// ApplyUnitFactors runs whenever context is non-null.
    /// </summary>
    private void ReadUnitContext(StepEntity context)
    {
        if (context != null)
        {
            DimensionOwner owner = context as DimensionOwner;
            if (owner != null)
            {
                unitFactorCollection = new List<UnitFactorEntry>();
                owner.ayk(ref unitFactorCollection);
            }
            ApplyUnitFactors();
        }
    }

    /// <summary>
    /// Keeps the last entry passing the length test and the last passing the angle test; an entry
    /// passing the length test is not tested for angle. The same factor variable flows through both
    /// calls, so the length call's output is the angle call's input.
    /// </summary>
    private void ApplyUnitFactors()
    {
        double factor = 1d;
        UnitFactorEntry lengthEntry = null;
        UnitFactorEntry angleEntry = null;
        for (int i = 0; i < unitFactorCollection.Count; i++)
        {
            if (unitFactorCollection[i].__nb957aeb8044260dd2e3b665a())
                lengthEntry = unitFactorCollection[i];
            else if (unitFactorCollection[i].__n8c6c248fbf16c21eee98315f())
                angleEntry = unitFactorCollection[i];
        }
        ApplyLengthFactor(lengthEntry, ref factor);
        ApplyAngleFactor(angleEntry, ref factor);
    }

    /// <summary>
    /// The unit comes from gek, which also updates factor; the value left in factor becomes
    /// angleFactor.
    /// </summary>
    private void ApplyAngleFactor(UnitFactorEntry entry, ref double factor)
    {
        SetAngularUnit(entry.gek(ref factor));
        angleFactor = factor;
    }

    /// <summary>
    /// The unit comes from geh, which also updates factor; the value left in factor becomes
    /// lengthFactor.
    /// </summary>
    private void ApplyLengthFactor(UnitFactorEntry entry, ref double factor)
    {
        SetLinearUnit(entry.geh(ref factor));
        lengthFactor = factor;
    }

    /// <summary>
    /// Resolves the entities of the object table, the deferred ones last
    /// </summary>
    private void ResolveEntities()
    {
        try
        {
            // Keys are gathered first so the second pass runs after the first enumeration has
            // finished.
            List<int> deferredKeys = new List<int>();
            foreach (Int32 k in objectTable.Keys)
            {
                StepEntity step_entity = objectTable[k] as StepEntity;
                DeferredEntity deferred = objectTable[k] as DeferredEntity;
                if (step_entity != null)
                    step_entity.__n6a53ba7d5f513778e1903828();
                if (deferred != null)
                    deferredKeys.Add(k);
            }
            foreach (int key in deferredKeys)
            {
                DeferredEntity deferred = objectTable[key] as DeferredEntity;
                if (deferred != null)
                    deferred.__n6a53ba7d5f513778e1903828();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Retrieve the surface and store to the collection list
    /// </summary>
    private void InitSurfaces()
    {
        SurfaceCollection = new List<StepSurface>();
        StepEntity step_entity;
        foreach (Int32 k in objectTable.Keys)
        {
            step_entity = objectTable[k] as StepEntity;
            if (step_entity is FaceEntity)
            {
                StepSurface temp = new StepSurface((step_entity) as FaceEntity);
                SurfaceCollection.Add(temp);
            }
            else if (step_entity is PolyFaceEntity)
            {
                StepSurface temp = new StepSurface((step_entity) as PolyFaceEntity);
                SurfaceCollection.Add(temp);
            }
        }
    }

    /// <summary>
    /// Whole-table block scan with the units found by ReadUnits, without the product join.
    /// </summary>
    private void InitBlocks()
    {
        BlockCollection = new List<StepBlock>();
        StepBlock.CollectBlocks(objectTable, ref BlockCollection, GetLinearUnit(), GetAngularUnit());
    }

    /// <summary>
    /// Retrieve the curve in the STEP file
    /// </summary>
    private void InitCurves()
    {
        CurveCollection = new List<StepCurve>();
        foreach (Int32 k in objectTable.Keys)
        {
            StepEntity step_entity;
            step_entity = objectTable[k] as StepEntity;
            if (step_entity is StepEdge)
            {
                StepCurve temp = new StepCurve(step_entity as StepEdge);
                CurveCollection.Add(temp);
            }
        }
    }
}
