/*
 * Turns parsed STEP entities into StepBlock objects and writes a block's shell records back out.
 * Each block holds surfaces, exact solids and faceted breps, along with names, ids and units taken
 * from its source entity. CollectBlocks walks every entity in a hashtable, while
 * CollectBlocksByEntity starts from one entity id and follows a named item's brep, members or
 * links; both append to a list the caller owns. Each face becomes a StepSurface, and
 * BuildTrimLoops or BuildPointLoops fill its loops, with edges and vertices registered once per
 * solid through IsNewCurve and IsNewPoint. On export, WriteShellFaces emits every surface before
 * the shell record that lists their ids, and the WriteEntityRecords methods then emit a record
 * that refers to that shell.
 */
namespace StepTranslator;
using System.Collections;
using System.Collections.Generic;
using System.IO;
/// <summary>
/// A block gathers the geometry read for one STEP item: surfaces added through AddSurface, exact
/// solids in BrepList and faceted breps in FacetedBrepList, plus the ids, layer, transform values
/// and units copied from the source entity.
/// </summary>
public class StepBlock : StepEntity
{
    public bool IsRefer;
    /// <summary>
    /// Stays 0 for blocks built by CollectBlocks. CollectBlocksByEntity sets it to the caller's
    /// product id in most branches, but the face-set, curve-holder and item-collector link branches
    /// store the named entity's hsv here instead.
    /// </summary>
    public int ProductID;
    /// <summary>
    /// Every face turned into a StepSurface through AddSurface lands here, across all solids and
    /// faceted breps of the block, in the order the faces were read; WriteShellFaces writes them in
    /// this order.
    /// </summary>
    internal List<StepSurface> SurfaceList;         //list of surfaces
    internal List<StepBlockRef> BlockRefList;       // referenced block
    internal List<StepBlock> ChildBlocks;
    /// <summary>
    /// One solidData per exact source solid or face entity. Some branches append a solid even when
    /// it received no faces, so a count here is not a count of non-empty solids.
    /// </summary>
    internal List<solidData> BrepList;
    /// <summary>
    /// One FaceBrep per faceted source, each built fresh as a container for the StepSurface objects
    /// made from that source's polygon faces.
    /// </summary>
    internal List<FaceBrep> FacetedBrepList;
    internal List<solidData> SolidList;
    /// <summary>
    /// Set true when the block comes from face entities with outer and inner bounds; the solids of
    /// such blocks carry outer and inners shell data in addition to their plain surface lists.
    /// </summary>
    internal bool IsLoopBlock;
    internal ListFormatter Formatter;
    /// <summary>
    /// Meters and radians apply only until one of the Collect methods copies in the units its
    /// caller passed.
    /// </summary>
    internal devDept.Geometry.linearUnitsType LinearUnits = devDept.Geometry.linearUnitsType.Meters;
    internal devDept.Geometry.angularUnitsType AngularUnits = devDept.Geometry.angularUnitsType.Radians;
    private string nameId;
    private string name;
    private int id;
    private string layer;
    public int layerIndex;
    /// <summary>
    /// Creates the empty lists and fills hta with -1 in all three slots. The Collect methods
    /// overwrite hta and htb only when the source entity has htc set, so a block whose source lacks
    /// htc keeps these values.
    /// </summary>
    public StepBlock()
    {
        SurfaceList = new();
        BlockRefList = new List<StepBlockRef>();
        ChildBlocks = new List<StepBlock>();
        BrepList = new List<solidData>();
        FacetedBrepList = new List<FaceBrep>();

        hta = new double[3];
        hta[0] = -1;
        hta[1] = -1;
        hta[2] = -1;
        IsRefer = false;
    }
    /// <summary>
    /// These properties return the block's own lists rather than copies, so a caller that adds to
    /// them changes the block itself.
    /// </summary>
    public List<StepSurface> Surfaces => SurfaceList;
    public bool IsReference => IsRefer;
    public List<StepBlockRef> blockRefs => BlockRefList;
    public List<StepBlock> ListOfBlock => ChildBlocks;
    public List<solidData> ListOfBREP => BrepList;
    public List<FaceBrep> ListOfFacetedBrep => FacetedBrepList;

    /// <summary>
    /// Holds the source entity's hsw text, or the product id written as text in some link branches
    /// of CollectBlocksByEntity.
    /// </summary>
    public string NameID
    {
        get { return nameId; }
        set { nameId = value; }
    }
    public string Name
    {
        get { return name; }
        set { name = value; }
    }
    /// <summary>
    /// Holds the source entity's hsv value in most branches; the face-set, curve and collector link
    /// branches leave it at the named entity's hsv set before their loops.
    /// </summary>
    public int ID
    {
        get { return id; }
        set { id = value; }
    }
    /// <summary>
    /// Set from hsy.dux of the source entity only when hsy is non-null; when several sources feed
    /// one block, the last one with hsy decides it.
    /// </summary>
    public string Layer
    {
        get { return layer; }
        set { layer = value; }
    }
    #region Reading Stp file
    /// <summary>
    /// Walks every entry of the table and appends one block per ManifoldBrep or FaceBrep that
    /// yields faces, one per FaceEntity whatever it yields, and one per FaceSet with at least one
    /// member. Keys must be ints, since the foreach casts each key. Hashtable enumeration order is
    /// not insertion order, so the block order does not follow the order entities were stored.
    /// ProductID is never set here and stays 0.
    /// </summary>
    internal static void CollectBlocks(Hashtable table, ref List<StepBlock> blocks, devDept.Geometry.linearUnitsType linearUnits, devDept.Geometry.angularUnitsType angularUnits)
    {
        foreach (int key in table.Keys)
        {
            // Entries that are not StepEntity become null and match none of the type tests below,
            // so they add nothing.
            StepEntity entity = table[key] as StepEntity;
            if (entity is ManifoldBrep)
            {
                // dpn is the brep's face source; when it is null this brep adds no block.
                ManifoldBrep brep = entity as ManifoldBrep; LoopSource source = brep.dpn;
                if (source != null)
                {
                    // ekg fills faces through the out parameter; an empty array also means no
                    // block for this brep.
                    EdgeLoopEntity[] faces; source.ekg(out faces);
                    if (faces.Length != 0)
                    {
                        // Each brep gets its own block holding exactly one solid, and every
                        // surface of that solid is also in the block's surface list.
                        StepBlock block = new();
                        solidData solid = new();
                        foreach (EdgeLoopEntity face in faces)
                        {
                            StepSurface surface = new(face);
                            block.AddSurface(surface);
                            solid.listOfSurface.Add(surface);
                            // Fills the surface's trim loops and registers its edges and vertices
                            // in solid, so an edge shared by two faces of this brep is stored once
                            // in the solid's unique tables.
                            StepBlock.BuildTrimLoops(face, surface, solid);
                        }
                        block.NameID = brep.hsw;
                        block.ID = brep.hsv;
                        block.BrepList.Add(solid);

                        // hta and htb are copied only when htc is set; otherwise the block keeps
                        // the -1 values from the constructor.
                        if (brep.htc)
                        {
                            block.hta[0] = brep.hta[0];
                            block.hta[1] = brep.hta[1];
                            block.hta[2] = brep.hta[2];
                            block.htb = brep.htb;
                        }
                        // Layer stays null when the brep has no hsy.
                        if (brep.hsy != null) block.Layer = brep.hsy.dux;
                        block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                        blocks.Add(block);
                    }
                }
            }
            else if (entity is FaceBrep)
            {
                // Faceted breps take the same shape as the exact branch above, but faces come out
                // of ekg as PolyFaceEntity and each surface gets point loops rather than trim
                // loops.
                FaceBrep facetedEntity = entity as FaceBrep; LoopSource facetedSource = facetedEntity.hpm;
                if (facetedSource != null)
                {
                    // An empty polygon-face array means this faceted brep adds no block.
                    PolyFaceEntity[] polyFaces; facetedSource.ekg(out polyFaces);
                    if (polyFaces.Length != 0)
                    {
                        StepBlock block = new();
                        FaceBrep facetedBrep = new();
                        foreach (PolyFaceEntity polyFace in polyFaces)
                        {
                            StepSurface surface = new(polyFace);
                            block.AddSurface(surface);
                            facetedBrep.listOfSurface.Add(surface);
                            StepBlock.BuildPointLoops(polyFace, surface, facetedBrep);
                        }
                        block.NameID = facetedEntity.hsw;
                        block.ID = facetedEntity.hsv;
                        // The FaceBrep stored here is the new container filled above, not the
                        // source entity itself.
                        block.FacetedBrepList.Add(facetedBrep);
                        if (facetedEntity.htc)
                        {
                            block.hta[0] = facetedEntity.hta[0];
                            block.hta[1] = facetedEntity.hta[1];
                            block.hta[2] = facetedEntity.hta[2];
                            block.htb = facetedEntity.htb;
                        }
                        if (facetedEntity.hsy != null) block.Layer = facetedEntity.hsy.dux;
                        block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                        blocks.Add(block);
                    }
                }
            }
            else if (entity is FaceEntity)
            {
                // A face entity always produces a block, even when its outer source is null and it
                // has no inner bounds, because the block is added after both boundary steps
                // regardless of what they found.
                FaceEntity faceEntity = entity as FaceEntity;
                StepBlock block = new();
                //outer
                LoopSource outerSource = faceEntity.fsv;
                block.IsLoopBlock = true;
                _ = faceEntity.fsw;
                // innerBounds is read with Count below, so fsx has to be non-null for every face
                // entity reaching this branch.
                List<BoundEntity> innerBounds = faceEntity.fsx;
                //******outer boundary ******
                solidData solid = new();
                // A single solid receives both the outer boundary's surfaces and every inner shell
                // of this face.
                if (outerSource != null)
                {
                    EdgeLoopEntity[] outerFaces; outerSource.ekg(out outerFaces);
                    if (outerFaces.Length != 0)
                    {
                        foreach (EdgeLoopEntity face in outerFaces)
                        {
                            StepSurface surface = new(face);
                            block.AddSurface(surface);
                            solid.listOfSurface.Add(surface);
                            StepBlock.BuildTrimLoops(face, surface, solid);
                            // Besides the solid's surface list, each outer surface and its curves
                            // go into solid.outer, and each curve adds both its start and end
                            // point, so shared corners repeat: a closed loop of four curves adds
                            // eight points.
                            solid.outer.getlistofSurafces.Add(surface);
                            foreach (StepCurve curve in surface.listOfCurves)
                            {
                                solid.outer.getlistofCurves.Add(curve);
                                solid.outer.getlistofpoints.Add(curve.StartPoint);
                                solid.outer.getlistofpoints.Add(curve.EndPoint);
                            }
                        }
                        // Transform values, layer and units are copied only when the outer source
                        // yields faces; a block built from inner bounds alone keeps the default
                        // meters and radians.
                        if (faceEntity.htc)
                        {
                            block.hta[0] = faceEntity.hta[0];
                            block.hta[1] = faceEntity.hta[1];
                            block.hta[2] = faceEntity.hta[2];
                            block.htb = faceEntity.htb;
                        }
                        if (faceEntity.hsy != null) block.Layer = faceEntity.hsy.dux;
                        block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                    }
                }
                //****** inner boundary ******
                if (innerBounds.Count > 0)
                {
                    foreach (BoundEntity bound in innerBounds)
                    {
                        EdgeLoopEntity[] innerFaces; LoopSource innerSource = bound.fye;
                        if (innerSource != null)
                        {
                            // Each inner bound whose source yields faces becomes one Shell in
                            // solid.inners; a bound with no faces adds no shell.
                            Shell shell = new();
                            innerSource.ekg(out innerFaces);
                            if (innerFaces.Length != 0)
                            {
                                foreach (EdgeLoopEntity face in innerFaces)
                                {
                                    StepSurface surface = new(face);
                                    block.AddSurface(surface);
                                    shell.getlistofSurafces.Add(surface);
                                    // Inner surfaces also join the solid's main surface list and
                                    // the block's, so the block's surfaces mix outer and inner
                                    // boundaries in read order.
                                    solid.listOfSurface.Add(surface);
                                    StepBlock.BuildTrimLoops(face, surface, solid);
                                    foreach (StepCurve curve in surface.listOfCurves)
                                    {
                                        shell.getlistofCurves.Add(curve);
                                        shell.getlistofpoints.Add(curve.StartPoint);
                                        shell.getlistofpoints.Add(curve.EndPoint);
                                    }
                                }
                                solid.inners.Add(shell);
                            }
                        }
                    }
                }
                block.BrepList.Add(solid);
                // Name and id come from the face entity even when no geometry was found.
                block.NameID = faceEntity.hsw; block.ID = faceEntity.hsv;
                blocks.Add(block);
            }
            else if (entity is FaceSet)
            {
                FaceSet faceSet = entity as FaceSet;
                if (faceSet != null)
                {
                    // Every member and loop source of the set feeds this one block, each source
                    // adding one solid or one faceted brep.
                    StepBlock block = new();
                    List<FaceSetMember> members = faceSet.goe;
                    // A face set with no members adds no block; one whose members yield nothing
                    // still adds an empty named block.
                    if (members.Count > 0)
                    {
                        foreach (FaceSetMember member in members)
                        {
                            if (member != null)
                            {
                                List<LoopSource> sources = member.ckf;
                                if (sources != null && sources.Count > 0)
                                {
                                    foreach (LoopSource source in sources)
                                    {
                                        if (source != null)
                                        {
                                            // Both out forms of ekg are requested from the same
                                            // source. Edge-loop faces take precedence, and polygon
                                            // faces are used only when the source yields no
                                            // edge-loop faces.
                                            EdgeLoopEntity[] faces; source.ekg(out faces);
                                            PolyFaceEntity[] polyFaces; source.ekg(out polyFaces);
                                            if (faces.Length != 0)
                                            {
                                                solidData solid = new();
                                                foreach (EdgeLoopEntity face in faces)
                                                {
                                                    StepSurface surface = new(face);
                                                    block.AddSurface(surface);
                                                    solid.listOfSurface.Add(surface);
                                                    StepBlock.BuildTrimLoops(face, surface, solid);
                                                }
                                                // Each source with edge-loop faces gets its own
                                                // solid, so edges shared between sources are not
                                                // merged across solids.
                                                block.BrepList.Add(solid);
                                            }
                                            else if (faces.Length == 0)
                                            {
                                                FaceBrep facetedBrep = new();
                                                foreach (PolyFaceEntity polyFace in polyFaces)
                                                {
                                                    StepSurface surface = new(polyFace);
                                                    block.AddSurface(surface);
                                                    // In this branch the member's transform values go
                                                    // onto each surface, with htc set there too, rather
                                                    // than onto the block, so the block's own hta stays
                                                    // at -1.
                                                    if (member.htc)
                                                    {
                                                        surface.hta[0] = member.hta[0];
                                                        surface.hta[1] = member.hta[1];
                                                        surface.hta[2] = member.hta[2];
                                                        surface.htb = member.htb;
                                                        surface.htc = true;
                                                    }
                                                    facetedBrep.listOfSurface.Add(surface);
                                                    StepBlock.BuildPointLoops(polyFace, surface, facetedBrep);
                                                }
                                                block.FacetedBrepList.Add(facetedBrep);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Name, id and units are set after the loops, so they apply however many
                        // solids or faceted breps were gathered.
                        block.NameID = faceSet.hsw;
                        block.ID = faceSet.hsv;
                        block.LinearUnits = linearUnits;
                        block.AngularUnits = angularUnits;
                        blocks.Add(block);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Builds blocks for the single entity stored under entityId, tagging them with productId and
    /// the given units. A NamedEntity is resolved through its own brep, else its face-set members,
    /// else the links whose owner has the same hsv; CompositeShape, FaceSet and BrepSet entities
    /// are read directly. solidBlocks and sharedBlocks are created per call, so reuse of a block by
    /// product id happens only between links handled in the same call.
    /// </summary>
    internal static void CollectBlocksByEntity(Hashtable table, ref List<StepBlock> blocks, ref List<StepEntity> entities, ref List<ItemLink2> links, int entityId, int productId, devDept.Geometry.linearUnitsType linearUnits, devDept.Geometry.angularUnitsType angularUnits)
    {
        // When entityId is absent or maps to something that is not a StepEntity, entity is null,
        // no branch runs and nothing is added.
        StepEntity entity = table[entityId] as StepEntity;//Finding Entities by ID
        CompositeShape shape;
        // Both tables map a product id to a block. sharedBlocks is filled by face-set, curve and
        // collector links and by the composite-shape branch, and read by composite-shape and
        // collector handling; solidBlocks is filled by composite-shape handling and read by
        // face-set links.
        Hashtable solidBlocks = new(), sharedBlocks = new();
        if (entity is NamedEntity)
        {
            NamedEntity named = entity as NamedEntity;
            if (named != null)
            {
                // The brep takes priority over the members, and links are searched only when there
                // is neither. A non-null brep whose source gives no faces adds nothing and does
                // not fall through to the other cases.
                ManifoldBrep brep = named.bsd;
                FaceSetMember firstMember; List<FaceSetMember> members = new();
                members = named.bse; firstMember = named.bsc;
                if (brep != null)
                {
                    StepBlock block = new StepBlock();
                    block.NameID = named.hsw; block.ID = named.hsv;
                    LoopSource source = brep.dpn;
                    solidData solid = new();
                    if (source != null)
                    {
                        EdgeLoopEntity[] faces; source.ekg(out faces);
                        if (faces.Length != 0)
                        {
                            foreach (EdgeLoopEntity face in faces)
                            {
                                StepSurface surface = new(face);
                                block.AddSurface(surface);
                                solid.listOfSurface.Add(surface);
                                StepBlock.BuildTrimLoops(face, surface, solid);
                            }
                            if (brep.htc)
                            {
                                block.hta[0] = brep.hta[0]; block.hta[1] = brep.hta[1]; block.hta[2] = brep.hta[2]; block.htb = brep.htb;
                            }
                            if (brep.hsy != null) block.Layer = brep.hsy.dux;
                            block.BrepList.Add(solid);
                            // Unlike CollectBlocks, blocks built here carry the caller's
                            // productId.
                            block.ProductID = productId;
                            block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                            blocks.Add(block);
                        }
                    }
                }
                else if (members.Count != 0)
                {
                    // The name and id for this block come from bsc, the first member, so bsc has
                    // to be non-null whenever bse has members.
                    StepBlock block = new();
                    solidData solid = new();
                    foreach (FaceSetMember member in members)
                    {
                        List<LoopSource> sources = member.ckf;
                        if (sources != null && sources.Count > 0)
                        {
                            foreach (LoopSource source in sources)
                            {
                                if (source != null)
                                {
                                    EdgeLoopEntity[] faces; source.ekg(out faces);
                                    if (faces.Length != 0)
                                    {
                                        foreach (EdgeLoopEntity face in faces)
                                        {
                                            StepSurface surface = new(face);
                                            block.AddSurface(surface);
                                            solid.listOfSurface.Add(surface);
                                            StepBlock.BuildTrimLoops(face, surface, solid);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The block and its single solid are added even when no source yields faces.
                    block.BrepList.Add(solid);
                    block.NameID = firstMember.hsw; block.ID = firstMember.hsv;
                    block.ProductID = productId;
                    block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                    blocks.Add(block);
                }
                else
                {
                    // Stays true until some link contributes faces, curves or collector items. If
                    // it is still true after the scan, a placeholder block with no geometry is
                    // added and the method returns.
                    bool noGeometry = true;
                    // Links are matched by comparing hsv values, and the scan does not stop at the
                    // first match, so every link whose owner shares the named entity's hsv is
                    // processed and may add or extend a block.
                    foreach (ItemLink2 link in links)
                    {
                        if (link != null)
                        {
                            NamedEntity owner = link.cwo;
                            if (owner != null && owner.hsv == named.hsv)
                            {
                                // Only one payload is used per link, tested in this order:
                                // composite shape, face-set member, face set, curve holder, item
                                // collector.
                                CompositeShape linkedShape = link.cwn; FaceSetMember linkedMember = link.cwp; FaceSet linkedSet = link.cwq; CurveSetHolder curveHolder = link.cwr; ItemCollector collector = link.cws;
                                if (linkedShape != null)
                                {
                                    // eus is replaced on each match and then collects only the
                                    // manifolds whose source yielded faces.
                                    linkedShape.eus = new List<StepEntity>();
                                    StepBlock block = new();
                                    bool existing = false;
                                    // A face-set link handled earlier in this scan for the same
                                    // product leaves its block in sharedBlocks; that block is
                                    // extended here instead of a new one, and existing keeps it
                                    // from being added a second time.
                                    if (sharedBlocks.Contains(productId))
                                    {
                                        block = (StepBlock)sharedBlocks[productId];
                                        existing = true;
                                    }
                                    block.NameID = named.hsw; block.ID = named.hsv;
                                    List<ManifoldBrep> breps = linkedShape.euy;
                                    List<FaceEntity> faceEntities = linkedShape.euz;
                                    if (breps.Count > 0)
                                    {
                                        foreach (ManifoldBrep manifold in breps)
                                        {
                                            if (manifold != null)
                                            {
                                                LoopSource source = manifold.dpn;
                                                solidData solid = new();
                                                if (source != null)
                                                {
                                                    EdgeLoopEntity[] faces; source.ekg(out faces);
                                                    if (faces.Length != 0)
                                                    {
                                                        foreach (EdgeLoopEntity face in faces)
                                                        {
                                                            // Surfaces of these manifolds go into the solid only
                                                            // and are not passed to AddSurface, so the block's
                                                            // surface list, which WriteShellFaces writes, does
                                                            // not include them.
                                                            StepSurface surface = new(face);
                                                            solid.listOfSurface.Add(surface);
                                                            StepBlock.BuildTrimLoops(face, surface, solid);
                                                        }
                                                        if (manifold.htc)
                                                        {
                                                            block.hta[0] = manifold.hta[0]; block.hta[1] = manifold.hta[1]; block.hta[2] = manifold.hta[2]; block.htb = manifold.htb;
                                                        }
                                                        if (manifold.hsy != null) block.Layer = manifold.hsy.dux;
                                                        // Any manifold with faces counts as geometry for the
                                                        // placeholder decision below.
                                                        noGeometry = false;
                                                        linkedShape.eus.Add(manifold);
                                                    }
                                                }
                                                // The solid is appended even when the manifold's
                                                // source is null or empty.
                                                block.BrepList.Add(solid);
                                            }
                                        }
                                    }
                                    if (faceEntities.Count > 0)
                                    {
                                        foreach (FaceEntity faceEntity in faceEntities)
                                        {
                                            LoopSource outerSource = faceEntity.fsv;
                                            // Face entities from the composite shape follow the
                                            // same outer and inner boundary steps as in
                                            // CollectBlocks, but each entity adds its solid to the
                                            // shared block rather than creating one.
                                            block.IsLoopBlock = true;
                                            _ = faceEntity.fsw;
                                            List<BoundEntity> innerBounds = faceEntity.fsx;
                                            //******outer boundary ******
                                            solidData solid = new();
                                            if (outerSource != null)
                                            {
                                                EdgeLoopEntity[] outerFaces; outerSource.ekg(out outerFaces);
                                                if (outerFaces.Length != 0)
                                                {
                                                    foreach (EdgeLoopEntity face in outerFaces)
                                                    {
                                                        StepSurface surface = new(face);
                                                        block.AddSurface(surface);
                                                        solid.listOfSurface.Add(surface);
                                                        StepBlock.BuildTrimLoops(face, surface, solid);
                                                        solid.outer.getlistofSurafces.Add(surface);
                                                        foreach (StepCurve curve in surface.listOfCurves)
                                                        {
                                                            solid.outer.getlistofCurves.Add(curve);
                                                            solid.outer.getlistofpoints.Add(curve.StartPoint);
                                                            solid.outer.getlistofpoints.Add(curve.EndPoint);
                                                        }
                                                    }
                                                    if (faceEntity.htc)
                                                    {
                                                        block.hta[0] = faceEntity.hta[0]; block.hta[1] = faceEntity.hta[1]; block.hta[2] = faceEntity.hta[2]; block.htb = faceEntity.htb;
                                                    }
                                                    if (faceEntity.hsy != null) block.Layer = faceEntity.hsy.dux;
                                                    // Only outer-boundary faces clear noGeometry; inner
                                                    // bounds alone do not.
                                                    noGeometry = false;

                                                }
                                            }
                                            //****** inner boundary ******
                                            if (innerBounds.Count > 0)
                                            {
                                                foreach (BoundEntity bound in innerBounds)
                                                {
                                                    EdgeLoopEntity[] innerFaces; LoopSource innerSource = bound.fye;
                                                    if (innerSource != null)
                                                    {
                                                        Shell shell = new();
                                                        innerSource.ekg(out innerFaces);
                                                        if (innerFaces.Length != 0)
                                                        {
                                                            foreach (EdgeLoopEntity face in innerFaces)
                                                            {
                                                                StepSurface surface = new(face);
                                                                block.AddSurface(surface);
                                                                shell.getlistofSurafces.Add(surface);
                                                                solid.listOfSurface.Add(surface);
                                                                StepBlock.BuildTrimLoops(face, surface, solid);
                                                                foreach (StepCurve curve in surface.listOfCurves)
                                                                {
                                                                    shell.getlistofCurves.Add(curve);
                                                                    shell.getlistofpoints.Add(curve.StartPoint);
                                                                    shell.getlistofpoints.Add(curve.EndPoint);
                                                                }
                                                            }
                                                            // One shell per inner bound with faces; its surfaces
                                                            // are also in the solid's main list and the block's.
                                                            solid.inners.Add(shell);
                                                        }
                                                    }
                                                }
                                            }
                                            block.BrepList.Add(solid);
                                        }
                                    }
                                    block.ProductID = productId;
                                    block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                                    // A reused block is already in the list, so only a freshly
                                    // created one is added.
                                    if (!existing) { blocks.Add(block); }
                                    // The indexer replaces any block already stored for this
                                    // product. Face-set links look up solidBlocks to reuse
                                    // this block.
                                    solidBlocks[productId] = block;
                                }
                                else if (linkedMember != null)
                                {
                                    // A member link gets its own block and is never merged with
                                    // blocks kept for the same product.
                                    StepBlock block = new();
                                    block.NameID = named.hsw; block.ID = named.hsv;
                                    List<LoopSource> sources = linkedMember.ckf; solidData solid = new();
                                    if (sources != null && sources.Count > 0)
                                    {
                                        foreach (LoopSource source in sources)
                                        {
                                            if (source != null)
                                            {
                                                EdgeLoopEntity[] faces; source.ekg(out faces);
                                                if (faces.Length != 0)
                                                {
                                                    foreach (EdgeLoopEntity face in faces)
                                                    {
                                                        StepSurface surface = new(face);
                                                        block.AddSurface(surface);
                                                        solid.listOfSurface.Add(surface);
                                                        StepBlock.BuildTrimLoops(face, surface, solid);
                                                    }
                                                    // Cleared once any source yields faces. When the
                                                    // member has sources that give no faces, the block
                                                    // below is still added while noGeometry stays true.
                                                    noGeometry = false;
                                                }
                                            }
                                        }
                                        block.BrepList.Add(solid);
                                        // These overwrite the named entity's name and id set at
                                        // the start of this branch.
                                        block.NameID = linkedMember.hsw; block.ID = linkedMember.hsv;
                                        block.ProductID = productId;
                                        block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                                        blocks.Add(block);
                                    }
                                }
                                else if (linkedSet != null)
                                {
                                    StepBlock block = new();
                                    bool existing = false;
                                    // Reuses the block a composite-shape link stored for this
                                    // product earlier in the same scan.
                                    if (solidBlocks.Contains(productId))
                                    {
                                        block = (StepBlock)solidBlocks[productId];
                                        existing = true;
                                    }
                                    block.NameID = named.hsw; block.ID = named.hsv;
                                    List<FaceSetMember> setMembers = linkedSet.goe;
                                    if (setMembers.Count > 0)
                                    {
                                        foreach (FaceSetMember member in setMembers)
                                        {
                                            if (member != null)
                                            {
                                                List<LoopSource> sources = member.ckf;
                                                if (sources != null && sources.Count > 0)
                                                {
                                                    foreach (LoopSource source in sources)
                                                    {
                                                        if (source != null)
                                                        {
                                                            EdgeLoopEntity[] faces; source.ekg(out faces);
                                                            PolyFaceEntity[] polyFaces; source.ekg(out polyFaces);
                                                            // As in CollectBlocks, edge-loop faces win and
                                                            // polygon faces are read only when a source has
                                                            // none.
                                                            if (faces.Length != 0)
                                                            {
                                                                solidData solid = new();
                                                                foreach (EdgeLoopEntity face in faces)
                                                                {
                                                                    StepSurface surface = new(face);
                                                                    block.AddSurface(surface);
                                                                    solid.listOfSurface.Add(surface);
                                                                    StepBlock.BuildTrimLoops(face, surface, solid);
                                                                }
                                                                noGeometry = false;

                                                                block.BrepList.Add(solid);
                                                            }
                                                            else if (faces.Length == 0)
                                                            {
                                                                FaceBrep facetedBrep = new();
                                                                foreach (PolyFaceEntity polyFace in polyFaces)
                                                                {
                                                                    StepSurface surface = new(polyFace);
                                                                    block.AddSurface(surface);
                                                                    facetedBrep.listOfSurface.Add(surface);
                                                                    StepBlock.BuildPointLoops(polyFace, surface, facetedBrep);
                                                                }
                                                                block.FacetedBrepList.Add(facetedBrep);
                                                                noGeometry = false;

                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // This copy runs for each non-null member whose hta is
                                            // non-null, without a test of htc, so the last such
                                            // member's values are the ones the block keeps.
                                            if (member != null && member.hta != null)
                                            {
                                                block.hta[0] = member.hta[0]; block.hta[1] = member.hta[1]; block.hta[2] = member.hta[2]; block.htb = member.htb;
                                            }
                                        }
                                    }
                                    // In this branch NameID holds the product id as text and
                                    // ProductID holds the named entity's hsv, the reverse of the
                                    // brep branches.
                                    block.NameID = productId.ToString(); block.ProductID = named.hsv;
                                    block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                                    // Registered so a later composite-shape link for the same
                                    // product reuses this block. An earlier entry for the key is
                                    // replaced.
                                    sharedBlocks[productId] = block;
                                    if (!existing) { blocks.Add(block); }
                                }
                                else if (curveHolder != null)
                                {
                                    StepBlock block = new StepBlock();
                                    bool existing = false;
                                    if (curveHolder.fkj != null)
                                    {
                                        List<StepEntity> curveEntities = new List<StepEntity>();
                                        // emc fills curveEntities by ref; each non-null entry
                                        // becomes a StepCurve kept in the solid's geometric curve
                                        // set rather than as a surface edge.
                                        curveHolder.fkj.emc(ref curveEntities);
                                        solidData solid = new solidData();
                                        StepCurve curve;
                                        foreach (StepEntity curveEntity in curveEntities)
                                        {
                                            if (curveEntity != null)
                                            {
                                                curve = new StepCurve(curveEntity);
                                                solid.listOfGeometricCurveSet.Add(curve);
                                            }
                                            // Cleared for every entry, null or not.
                                            noGeometry = false;
                                        }
                                        // All curves of the holder go into one solid of a new
                                        // block.
                                        block.BrepList.Add(solid);
                                        block.NameID = productId.ToString(); block.ProductID = named.hsv;

                                        block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                                        // The indexer replaces any block stored for this product,
                                        // so a later composite-shape link in the scan extends this
                                        // one.
                                        sharedBlocks[productId] = block;
                                        // Set again regardless of how many entries emc returned,
                                        // so a non-null fkj alone counts as geometry.
                                        noGeometry = false;
                                        if (!existing) { blocks.Add(block); }
                                    }
                                }
                                else if (collector != null)
                                {
                                    StepBlock block = new();
                                    bool existing = false;
                                    solidData solid = new();
                                    // The collector's block is stored with Add only when the key
                                    // is absent; when a block is already there, it is extended
                                    // instead and not added to the list again.
                                    if (sharedBlocks.Contains(productId))
                                    {
                                        block = (StepBlock)sharedBlocks[productId];
                                        existing = true;
                                    }
                                    else
                                    { sharedBlocks.Add(productId, block); }
                                    if (collector.aur != null)
                                    {
                                        List<StepEntity> items = new List<StepEntity>();
                                        // drw fills items by ref. Only CurvedSurfaceEntity items
                                        // become surfaces, held in listOfCurvedSurface, but any
                                        // item, curved or not, clears noGeometry.
                                        collector.aur.drw(ref items);
                                        foreach (StepEntity item in items)
                                        {
                                            CurvedSurfaceEntity curved = item as CurvedSurfaceEntity;
                                            if (curved != null)
                                            {
                                                StepSurface surface = new(curved);
                                                block.AddSurface(surface);
                                                solid.listOfCurvedSurface.Add(surface);
                                            }
                                            noGeometry = false;
                                        }
                                        // The solid is added once, after all items, even when none
                                        // of them was a curved surface.
                                        block.BrepList.Add(solid);
                                        block.NameID = productId.ToString(); block.ProductID = named.hsv;
                                        block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                                        if (!existing) { blocks.Add(block); }
                                    }
                                }
                            }
                        }
                    }
                    if (noGeometry)
                    {
                        // The placeholder keeps the product represented in the list with no
                        // surfaces or solids: a fresh hta of -1 values, and htb and Layer from
                        // fixed lookup strings.
                        StepBlock block = new();
                        block.NameID = named.hsw; block.ID = named.hsv;
                        block.ProductID = productId;
                        block.hta = new double[3];
                        block.hta[0] = -1; block.hta[1] = -1; block.hta[2] = -1; block.htb = LookupStrings.etg(-1277297670);
                        block.Layer = LookupStrings.etg(-1277297706);
                        block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                        blocks.Add(block);
                        return;
                    }
                }
            }
        }
        else if (entity is CompositeShape)
        {
            // One block is shared by the shape's solids, the manifolds reached through its
            // transforms, and its face entities. sharedBlocks is empty at the start of each call,
            // so the first non-null manifold stores this block and each later one gets the same
            // block back.
            shape = entity as CompositeShape;
            if (shape != null)
            {
                StepBlock block = new();
                List<ManifoldBrep> breps = shape.euy;
                List<ItemTransform> transforms = shape.eva;
                List<FaceEntity> faceEntities = shape.euz;
                // Each of the three lists is read with Count, so euy, eva and euz have to be
                // non-null for any composite shape reaching here.
                if (breps.Count > 0)
                {
                    foreach (ManifoldBrep manifold in breps)
                    {
                        solidData solid = new();
                        if (manifold != null)
                        {
                            if (sharedBlocks.Contains(productId)) { block = (StepBlock)sharedBlocks[productId]; }
                            else { sharedBlocks.Add(productId, block); }
                            LoopSource source = manifold.dpn;
                            if (source != null)
                            {
                                EdgeLoopEntity[] faces; source.ekg(out faces);
                                if (faces.Length != 0)
                                {
                                    foreach (EdgeLoopEntity face in faces)
                                    {
                                        StepSurface surface = new(face);
                                        block.AddSurface(surface);
                                        solid.listOfSurface.Add(surface);
                                        StepBlock.BuildTrimLoops(face, surface, solid);
                                    }
                                    // With several manifolds, each one with htc set overwrites hta
                                    // and htb, and layers likewise, so the last such manifold
                                    // decides them.
                                    if (manifold.htc)
                                    {
                                        block.hta[0] = manifold.hta[0]; block.hta[1] = manifold.hta[1]; block.hta[2] = manifold.hta[2]; block.htb = manifold.htb;
                                    }
                                    if (manifold.hsy != null) block.Layer = manifold.hsy.dux;
                                }
                            }
                        }
                        // A solid is appended for every entry of euy, including null manifolds and
                        // ones with no faces, so BrepList grows by the number of entries.
                        block.BrepList.Add(solid);
                    }
                    block.NameID = shape.hsw;
                    block.ID = shape.hsv;
                    block.ProductID = productId;
                    block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                    // Added without any duplicate check. If the transforms branch below also runs,
                    // it extends this block without adding it to the list again.
                    blocks.Add(block);
                }
                if (transforms.Count > 0)
                {
                    // Each transform is followed through its context to an inner composite shape,
                    // and only that shape's euu manifold is read; its faces go into this same
                    // block as a new solid.
                    foreach (ItemTransform transform in transforms)
                    {
                        if (transform != null)
                        {
                            ContextLink context = transform.dso;
                            if (context != null)
                            {
                                CompositeShape innerShape = context.gjv;
                                if (innerShape != null)
                                {
                                    ManifoldBrep manifold = innerShape.euu;
                                    if (manifold != null)
                                    {
                                        LoopSource source = manifold.dpn;
                                        if (source != null)
                                        {
                                            EdgeLoopEntity[] faces; source.ekg(out faces);
                                            if (faces.Length != 0)
                                            {
                                                solidData solid = new();
                                                foreach (EdgeLoopEntity face in faces)
                                                {
                                                    StepSurface surface = new(face);
                                                    block.AddSurface(surface);
                                                    solid.listOfSurface.Add(surface);
                                                    StepBlock.BuildTrimLoops(face, surface, solid);
                                                }
                                                if (manifold.htc)
                                                {
                                                    block.hta[0] = manifold.hta[0]; block.hta[1] = manifold.hta[1]; block.hta[2] = manifold.hta[2]; block.htb = manifold.htb;
                                                }
                                                if (manifold.hsy != null) block.Layer = manifold.hsy.dux;
                                                // A solid is appended here only when the inner
                                                // manifold yields faces, unlike the loop over euy.
                                                block.BrepList.Add(solid);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Name, id and units are set again on the shared block, giving the same values
                    // as above.
                    block.NameID = shape.hsw;
                    block.ID = shape.hsv;
                    block.ProductID = productId;
                    block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                    // Same block object as above, so it is added only if the solids branch has not
                    // already added it.
                    if (!blocks.Contains(block)) { blocks.Add(block); }
                }
                if (faceEntities.Count > 0)
                {
                    foreach (FaceEntity faceEntity in faceEntities)
                    {
                        if (faceEntity != null)
                        {
                            solidData solid = new();

                            bool existing = false;
                            // When a non-null manifold was seen above, the shared block is found
                            // here and extended; otherwise the local block from the start of this
                            // branch is used, which may already be in the list through the
                            // transforms step.
                            if (sharedBlocks.Contains(productId))
                            {
                                block = (StepBlock)sharedBlocks[productId];
                                existing = true;
                            }

                            LoopSource outerSource = faceEntity.fsv;
                            // Marks the whole shared block as a loop block once any face entity is
                            // read, even when it already holds solids from manifolds.
                            block.IsLoopBlock = true;
                            _ = faceEntity.fsw;
                            List<BoundEntity> innerBounds = faceEntity.fsx;
                            //******outer boundary ******
                            if (outerSource != null)
                            {
                                EdgeLoopEntity[] outerFaces; outerSource.ekg(out outerFaces);
                                if (outerFaces.Length != 0)
                                {
                                    foreach (EdgeLoopEntity face in outerFaces)
                                    {
                                        StepSurface surface = new(face);
                                        block.AddSurface(surface);
                                        solid.listOfSurface.Add(surface);
                                        StepBlock.BuildTrimLoops(face, surface, solid);
                                        solid.outer.getlistofSurafces.Add(surface);
                                        foreach (StepCurve curve in surface.listOfCurves)
                                        {
                                            solid.outer.getlistofCurves.Add(curve);
                                            solid.outer.getlistofpoints.Add(curve.StartPoint);
                                            solid.outer.getlistofpoints.Add(curve.EndPoint);
                                        }
                                    }
                                    if (faceEntity.htc)
                                    {
                                        block.hta[0] = faceEntity.hta[0]; block.hta[1] = faceEntity.hta[1]; block.hta[2] = faceEntity.hta[2]; block.htb = faceEntity.htb;
                                    }
                                    if (faceEntity.hsy != null) block.Layer = faceEntity.hsy.dux;
                                }
                            }
                            //****** inner boundary ******
                            if (innerBounds.Count > 0)
                            {
                                foreach (BoundEntity bound in innerBounds)
                                {
                                    EdgeLoopEntity[] innerFaces; LoopSource innerSource = bound.fye;
                                    if (innerSource != null)
                                    {
                                        Shell shell = new();
                                        innerSource.ekg(out innerFaces);
                                        if (innerFaces.Length != 0)
                                        {
                                            foreach (EdgeLoopEntity face in innerFaces)
                                            {
                                                StepSurface surface = new(face);
                                                block.AddSurface(surface);
                                                solid.listOfSurface.Add(surface);
                                                StepBlock.BuildTrimLoops(face, surface, solid);
                                                shell.getlistofSurafces.Add(surface);
                                                foreach (StepCurve curve in surface.listOfCurves)
                                                {
                                                    shell.getlistofCurves.Add(curve);
                                                    shell.getlistofpoints.Add(curve.StartPoint);
                                                    shell.getlistofpoints.Add(curve.EndPoint);
                                                }
                                            }
                                            solid.inners.Add(shell);
                                        }
                                    }
                                }
                            }
                            // The solid is appended even when this face entity's outer and inner
                            // sources yield nothing.
                            block.BrepList.Add(solid);
                            block.ProductID = productId;
                            block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                            // existing covers blocks found in sharedBlocks, and Contains covers a
                            // block the transforms step already added, so the block enters the
                            // list at most once from this loop.
                            if (!existing && !blocks.Contains(block)) { blocks.Add(block); }
                            solidBlocks[productId] = block;
                        }
                    }
                }
            }
        }
        else if (entity is FaceSet)
        {
            // Every member's edge-loop faces go into one solid in one block. Only the
            // EdgeLoopEntity form of ekg is read here, so polygon faces are not collected, unlike
            // the face-set handling in CollectBlocks.
            FaceSet faceSet = entity as FaceSet;
            if (faceSet != null)
            {
                StepBlock block = new StepBlock();
                solidData solid = new solidData();
                List<FaceSetMember> members = faceSet.goe;
                // No members means no block; members that yield nothing still give a block with
                // one empty solid.
                if (members.Count > 0)
                {
                    foreach (FaceSetMember member in members)
                    {
                        if (member != null)
                        {
                            List<LoopSource> sources = member.ckf;
                            if (sources != null && sources.Count > 0)
                            {
                                foreach (LoopSource source in sources)
                                {
                                    if (source != null)
                                    {
                                        EdgeLoopEntity[] faces; source.ekg(out faces);
                                        if (faces.Length != 0)
                                        {
                                            foreach (EdgeLoopEntity face in faces)
                                            {
                                                StepSurface surface = new(face);
                                                block.AddSurface(surface);
                                                solid.listOfSurface.Add(surface);
                                                StepBlock.BuildTrimLoops(face, surface, solid);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    block.BrepList.Add(solid);
                    block.NameID = faceSet.hsw;
                    block.ID = faceSet.hsv;
                    block.ProductID = productId;
                    block.LinearUnits = linearUnits; block.AngularUnits = angularUnits;
                    blocks.Add(block);
                }
            }
        }
        else if (entity is BrepSet)
        {
            BrepSet brepSet = entity as BrepSet;
            if (brepSet != null)
            {
                // bfk is read with Count, so it has to be non-null; an empty list adds no block.
                List<FaceBrep> facetedEntities = brepSet.bfk;
                if (facetedEntities.Count > 0)
                {
                    StepBlock block = new StepBlock();
                    foreach (FaceBrep facetedEntity in facetedEntities)
                    {
                        if (facetedEntity != null)
                        {
                            // Each non-null faceted entry gets its own FaceBrep in the shared
                            // block, even when its source is null or empty, so FacetedBrepList
                            // grows by the number of non-null entries.
                            FaceBrep facetedBrep = new FaceBrep();
                            LoopSource source = facetedEntity.hpm;
                            if (source != null)
                            {
                                PolyFaceEntity[] polyFaces; source.ekg(out polyFaces);
                                if (polyFaces.Length != 0)
                                {
                                    foreach (PolyFaceEntity polyFace in polyFaces)
                                    {
                                        StepSurface surface = new(polyFace);
                                        block.AddSurface(surface);
                                        facetedBrep.listOfSurface.Add(surface);
                                        StepBlock.BuildPointLoops(polyFace, surface, facetedBrep);
                                    }
                                    // With several faceted entries, each one with htc set
                                    // overwrites hta and htb, and Layer follows the last entry
                                    // with hsy.
                                    if (facetedEntity.htc)
                                    {
                                        block.hta[0] = facetedEntity.hta[0]; block.hta[1] = facetedEntity.hta[1]; block.hta[2] = facetedEntity.hta[2]; block.htb = facetedEntity.htb;
                                    }
                                    if (facetedEntity.hsy != null) block.Layer = facetedEntity.hsy.dux;
                                }
                            }
                            block.FacetedBrepList.Add(facetedBrep);
                        }
                    }
                    block.NameID = brepSet.hsw;
                    block.ID = brepSet.hsv;
                    // ProductID is set here, unlike the faceted branch of CollectBlocks, which
                    // leaves it at 0.
                    block.LinearUnits = linearUnits; block.AngularUnits = angularUnits; block.ProductID = productId;
                    blocks.Add(block);
                }
            }
        }
    }
    /// <summary>
    /// Rebuilds the surface's trim loops from the face's bounds, one inner list per entry of fuk
    /// and in the same order. A bound whose gnq is not a StepLoop still adds an empty list, so loop
    /// indexes match bound indexes. Every edge is recorded on the surface, while the solid's unique
    /// tables receive each curve id and vertex id only the first time that solid sees it.
    /// </summary>
    private static void BuildTrimLoops(EdgeLoopEntity face, StepSurface surface, solidData solid)
    {
        // Replaces any loops from an earlier call, so calling this twice for the same surface
        // leaves one set of loops, though oedgeIDs and listOfCurves keep growing.
        surface.trimLoops = new List<List<StepCurve>>();
        for (int i = 0; i < face.fuk.Count; i++)
        {
            List<StepCurve> loopCurves = new List<StepCurve>();
            List<bool> orientations = new List<bool>();
            // Each entry of fuk is cast to LoopBound before gnq is read, so every bound in the
            // list has to be a LoopBound.
            StepLoop loop = (face.fuk[i] as LoopBound).gnq as StepLoop;
            if (loop != null)
            {
                // htf supplies the loop's edges through the out parameter, in loop order, and
                // fills the orientation list by ref.
                loop.htf(out StepEdge[] edges, ref orientations);
                foreach (StepEdge edge in edges)
                {
                    StepCurve curve = new StepCurve(edge);
                    // oedgeIDs and listOfCurves receive every edge, including ones shared with
                    // faces already read, so two faces meeting at edge 42 each list curve 42.
                    surface.oedgeIDs.Add(curve.ID);
                    surface.listOfCurves.Add(curve);
                    curve.pointIDs.Add(curve.StartPoint.ID);
                    curve.pointIDs.Add(curve.EndPoint.ID);
                    // Example: faces A and B share edge 42 with vertices 7 and 8. Reading A stores
                    // curve 42 and points 7 and 8; reading B finds 42 in listOfCurveID, skips the
                    // tables, but still adds the curve to B's loop. Points are tested only for new
                    // curves, so a vertex is registered through the first new curve that reaches
                    // it.
                    if (IsNewCurve(curve.ID, solid))
                    {
                        // The id list and the curve table are updated together, and IsNewCurve
                        // consults only the list, so the two have to stay in step.
                        solid.getuniqueEdge_CurveTbl().Add(curve.ID, curve);
                        solid.listOfCurveID.Add(curve.ID);
                        if (IsNewPoint(curve.StartPoint.ID, solid))
                        {
                            solid.listOfPoint.Add(curve.StartPoint.ID);
                            solid.getuniqueVertex_PointTbl().Add(curve.StartPoint.ID, curve.StartPoint);
                        }
                        if (IsNewPoint(curve.EndPoint.ID, solid))
                        {
                            solid.listOfPoint.Add(curve.EndPoint.ID);
                            solid.getuniqueVertex_PointTbl().Add(curve.EndPoint.ID, curve.EndPoint);
                        }
                    }
                    // The loop keeps its own curve objects, built fresh per edge, even for edges
                    // already present in the solid's table.
                    loopCurves.Add(curve);
                }
            }
            // Added even when the bound gave no loop, which keeps trimLoops the same length as
            // fuk.
            surface.trimLoops.Add(loopCurves);
        }
    }
    /// <summary>
    /// Rebuilds ptLoops with one point list per entry of gfc, in order; a bound whose gnq is not a
    /// Poly_Loop adds an empty list. Every point's hsv is appended to PointIDs in loop order
    /// without any check for repeats, so a point used by two loops is listed twice.
    /// </summary>
    private static void BuildPointLoops(PolyFaceEntity polyFace, StepSurface surface, FaceBrep facetedBrep)
    {
        surface.ptLoops = new List<List<CartesianPoint>>();
        for (int i = 0; i < polyFace.gfc.Count; i++)
        {
            // The cast to LoopBound is used without a null test, so every entry of gfc has to be a
            // LoopBound.
            LoopBound bound = polyFace.gfc[i] as LoopBound;
            List<CartesianPoint> loopPoints = new();
            Poly_Loop polyLoop = bound.gnq as Poly_Loop;
            if (polyLoop != null)
            {
                // hpv supplies the loop's points through the out parameter in loop order.
                polyLoop.hpv(out CartesianPoint[] points);
                foreach (CartesianPoint point in points)
                {
                    loopPoints.Add(point);
                    surface.PointIDs.Add(point.hsv);
                }
            }
            surface.ptLoops.Add(loopPoints);
        }
    }
    /// <summary>
    /// Linear search of listOfCurveID. The empty-list test returns early but gives the answer
    /// Contains would give anyway. For a solid with n edges, registering all of them takes on the
    /// order of n squared comparisons.
    /// </summary>
    private static bool IsNewCurve(int curveId, solidData solid)
    {
        if (solid.listOfCurveID.Count == 0)
        {
            return true;
        }
        if (solid.listOfCurveID.Contains(curveId))
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Same linear search as IsNewCurve, over the solid's vertex ids; an empty list means every id
    /// is new.
    /// </summary>
    private static bool IsNewPoint(int pointId, solidData solid)
    {
        if (solid.listOfPoint.Count == 0)
        {
            return true;
        }
        if (solid.listOfPoint.Contains(pointId))
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Appends to the list Surfaces returns. Surfaces added to a solid without this call are not
    /// written by WriteShellFaces.
    /// </summary>
    private void AddSurface(StepSurface surface)
    {
        Surfaces.Add(surface);
    }
    /// <summary>
    /// Writes this block's face records and shell record first, then one record built from label
    /// and the shell's id, so the shell id exists before it is referenced. The loop runs exactly
    /// once, giving one shell. lastId ends as the id of the final record, and ids gains that id.
    /// </summary>
    internal void WriteEntityRecords(string label, ref List<int> ids, ref int lastId)
    {
        List<int> shellIds = new();
        StreamWriter writer = StepExporter.asy();
        for (int i = 0; i < 1; i++)
        {
            int shellId = 0;
            // WriteShellFaces writes its own records through StepExporter.asy before this method
            // writes its referencing record.
            WriteShellFaces(ref shellId);
            shellIds.Add(shellId);
        }
        foreach (int shellId in shellIds)
        {
            string record = string.Empty;
            // ast returns the id for the new record and takes record by ref; the formatted entry
            // with label and shellId is then appended to whatever text ast left there.
            int recordId = StepExporter.ast(LookupStrings.etg(-1277297614), ref record);
            string text = label;
            string entry = string.Format(LookupStrings.etg(-1277301727), (object)text, shellId);
            record += entry;
            writer.WriteLine(record);
            lastId = recordId;
            ids.Add(recordId);
        }
    }
    /// <summary>
    /// Same as WriteEntityRecords, but also writes one void shell and passes its id as the third
    /// format argument. Both loops run once, so voidIds[0] is that single id. Write order is face
    /// records, shell, void shell, then the referencing record.
    /// </summary>
    internal void WriteEntityRecordsWithIndex(string label, ref List<int> ids, ref int lastId)
    {
        List<int> shellIds = new();
        List<int> voidIds = new();
        StreamWriter writer = StepExporter.asy();
        for (int i = 0; i < 1; i++)
        {
            int shellId = 0; WriteShellFaces(ref shellId);
            shellIds.Add(shellId);
        }
        for (int i = 0; i < 1; i++)
        {
            int voidId = 0; WriteVoidShell(ref voidId);
            voidIds.Add(voidId);
        }
        foreach (int shellId in shellIds)
        {
            string record = string.Empty;
            int recordId = StepExporter.ast(LookupStrings.etg(-1277297617), ref record);
            string text = label;
            // label fills the first slot, the shell id the second and the void shell id the third,
            // in that order.
            string entry = string.Format(LookupStrings.etg(-1277297664), (object)text, shellId, (object)voidIds[0]);
            record += entry;
            writer.WriteLine(record);
            lastId = recordId;
            ids.Add(recordId);
        }
    }
    /// <summary>
    /// Writes a single record whose formatted value is the one 0 placed in values, followed by the
    /// placeholder text, and returns the new record's id through recordId.
    /// </summary>
    private void WriteVoidShell(ref int recordId)
    {
        List<int> values = new();
        string record = string.Empty;
        recordId = StepExporter.ast(LookupStrings.etg(-1277297539), ref record);
        for (int i = 0; i < 1; i++)
        {
            values.Add(0);
        }
        string entry = string.Format(LookupStrings.etg(-1277297576), (object)values[0]);
        record += entry;
        record += ListFormatter.PlaceholderText;
        StepExporter.asy().WriteLine(record);
    }
    /// <summary>
    /// Each surface writes itself through htt, which sets faceId by ref; those ids, in Surfaces
    /// order, become the list in the shell record written after them. With no surfaces the list is
    /// empty, but the shell record is still written and its id returned.
    /// </summary>
    private void WriteShellFaces(ref int recordId)
    {
        _ = Surfaces.Count;
        List<int> faceIds = new();
        List<StepSurface> surfaces = Surfaces; int faceId = 0;
        foreach (StepSurface surface in surfaces)
        {
            // faceId is reused across surfaces, so each id has to be read into faceIds before the
            // next htt call replaces it.
            surface.htt(ref faceId);
            faceIds.Add(faceId);
        }
        string record = string.Empty;
        recordId = StepExporter.ast(LookupStrings.etg(-1277301738), ref record);
        string list = string.Empty;
        // AppendPrefixedIntList turns faceIds into list text in the same order as Surfaces.
        ListFormatter.AppendPrefixedIntList(faceIds, ref list);
        record += list;
        record += ListFormatter.PlaceholderText;
        StepExporter.asy().WriteLine(record);
    }
    /// <summary>
    /// Formats ProductID, NameID, Name and ID, in that order, into a lookup-string pattern; Name is
    /// never set by the Collect methods, so it is null unless a caller assigns it.
    /// </summary>
    public override string ToString()
    {
        return string.Format(LookupStrings.etg(-1277297481), new object[] { this.ProductID, this.NameID, this.Name, this.ID });
    }
    #endregion
}
