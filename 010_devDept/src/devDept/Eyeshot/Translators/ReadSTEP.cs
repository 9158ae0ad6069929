/*
 * Reads a STEP stream or file on a background worker and turns its products, solids, surfaces and
 * wire curves into Eyeshot entities, blocks and layers. DoWork2 drives the import: a StepLoader
 * parses the data, then CreateBlockMGTR3 builds one block per product in parallel. When the root
 * product has block references, the result is a single root BlockReference. Otherwise single-solid
 * blocks are inlined and the rest are referenced at the origin. ParseSolidData rebuilds B-rep
 * solids by mapping STEP edge and vertex IDs to dense array indices before assembling a Solid3D.
 * Curves pass through ParseStepCurve, which trims the basis curves that ParseStepEntity builds;
 * every converter shares the simplify flag and errorLog.
 */
using System;
using System.Linq;
using System.Collections;
using System.IO;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Threading.Tasks;

using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Loads a solid from a stream or a file STEP file format using separate thread.
	/// </summary>	
	public partial class ReadSTEP : ReadFileAsyncWithBlocksAndLayers
	{
		/// <summary>
		/// When true, DoWork2 also converts the loader's wire entities into points and curves and
		/// adds them ahead of any product geometry, so they come first in Entities. Only the
		/// constructors set it.
		/// </summary>
		readonly bool includeWires;
		/// <summary>
		/// Passed down to curve and surface conversion: ellipses that are circles become Circle
		/// entities, and NURBS surfaces are replaced by the result of Promote when that result is
		/// not null.
		/// </summary>
		bool simplify = true;

		/// <param name="includeWires">if true includes wireframe entities in the output.</param>
		/// <summary>
		/// <see cref="ReadSTEP(String,Boolean)">ReadSTEP</see> constructor.
		/// </summary>
		public ReadSTEP(Stream stream, bool includeWires = false)
			: base(stream)
		{
			// Only the wire flag is stored here; the stream itself goes to the base reader.
			this.includeWires = includeWires;
		}

		/// <summary>
		/// <see cref="ReadSTEP(string,bool)">ReadSTEP</see> constructor.
		/// </summary>
		public ReadSTEP(string fileName, bool includeWires = false)
			: base(fileName)
		{
			// Only the wire flag is stored here; the file name goes to the base reader.
			this.includeWires = includeWires;
		}

		/// <summary>
		/// Supported units by file format.
		/// </summary>
		public override supportedLinearUnitsType SupportedLinearUnitsType
		{
			get
			{
				// Returns a fixed value cast to supportedLinearUnitsType, independent of the file
				// being read.
				return (supportedLinearUnitsType)254;
			}
		}

		/// <summary>
		/// If true converts entities to lines, arcs and polylines.
		/// </summary>
		public bool Simplify
		{
			get
			{
				return this.simplify;
			}
			set
			{
				this.simplify = value;
			}
		}

		/// <summary>
		/// Entry point run on the worker thread: it calls UtilityEx.IsDefinedAtRuntime first and
		/// then does the whole import in DoWork2.
		/// </summary>
		protected internal override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			UtilityEx.IsDefinedAtRuntime();
			DoWork2(worker, doWorkEventArgs);
		}
		/// <summary>
		/// Result stays false unless the loader succeeds and the chosen branch sets blfound.
		/// Entities is assigned only on success. Any exception only appends its message to
		/// errorLog, so a partial import publishes nothing.
		/// </summary>
		private void DoWork2(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			bool result = false;

			try
			{
				// StepEntity.hsz is static, so resetting it here affects every ReadSTEP instance
				// in the process, not only this one.
				StepTranslator.StepEntity.hsz = 0;
				// Units start as Unitless and are replaced later by the root product's units or
				// the loader's linear unit; if loading fails they stay Unitless.
				this.Units = linearUnitsType.Unitless;
				bool blfound;
				var entities = new List<Entity>();

				var stepLoader = new StepLoader();
				// When Load returns false nothing else runs and Result stays false.
				if (stepLoader.Load(this, worker, doWorkEventArgs))
				{
					if (this.includeWires)
					{
						List<StepTranslator.StepEntity> wires = new List<StepTranslator.StepEntity>();
						// CollectFaceBreps is called with three different list types in this
						// method; the element type of the list selects what it collects, here the
						// wire entities.
						stepLoader.CollectFaceBreps(ref wires);

						foreach (StepTranslator.StepEntity se in wires)
						{
							// PlacedEntityRef items contribute their drv list and PlacedEntity
							// items their emb list. Entities of any other kind are skipped.
							if (se is PlacedEntityRef)
								ReadCurveAsLines(((PlacedEntityRef)(se)).drv, entities, stepLoader.GetAngularUnit(), this.simplify, errorLog);
							else if (se is PlacedEntity)
								ReadCurveAsLines(((PlacedEntity)(se)).emb, entities, stepLoader.GetAngularUnit(), this.simplify, errorLog);
						}
					}

					// BuildBlockHierarchy fills this root; whether its blockRefs list is empty
					// decides between the assembly branch and the flat branch below.
					var rootproduct = new StepTranslator.StepBlock();

					List<StepTranslator.StepBlock> productList = new List<StepTranslator.StepBlock>();
					stepLoader.CollectFaceBreps(ref productList);
					stepLoader.BuildBlockHierarchy(ref rootproduct, ref productList);

					// When any two products share a Name, every block is keyed by NameID instead
					// of Name (see GetBlockName), and child references use ProductID.
					bool mnamesh = AssemblyNameHasDupes(productList);

					if (rootproduct.blockRefs.Count > 0) // This is block reference.
					{
						// In an assembly, the root product's own linear unit becomes the document
						// unit.
						this.Units = rootproduct.LinearUnits;
						ConcurrentDictionary<string, Block> monBlocks = new ConcurrentDictionary<string, Block>();
						// First pass: builds every product's geometry into monBlocks from several
						// threads; the ConcurrentDictionary is needed because the threads add
						// blocks at the same time.
						blfound = CreateBlockMGTR3(stepLoader, productList, mnamesh, monBlocks, worker, doWorkEventArgs);

						// The blocks are copied into a plain Dictionary so the second pass can
						// look them up by name.
						Blocks = monBlocks.ToDictionary(x => x.Key, x => x.Value);

						// Second pass: adds each product's child BlockReferences into its
						// already-built block. It must run after the first pass, because the
						// Dictionary overload of CreateBlock indexes Blocks by name and throws
						// KeyNotFoundException for a block that does not exist yet.
						foreach (StepTranslator.StepBlock prod in productList)
							CreateBlock(prod, stepLoader.GetAngularUnit(), mnamesh, Blocks);

						// The only top-level entity is a reference to the root block at the origin
						// with no rotation. It uses NameID when names clash, so that it matches
						// the keys chosen by GetBlockName.
						string blk = rootproduct.Name;
						if (mnamesh)
							blk = rootproduct.NameID;
						entities.Add(new BlockReference(0.0, 0.0, 0.0, blk, 0.0));
					}
					else // This is not a block reference.
					{
						// Without assembly references, the document takes the loader's global
						// linear unit.
						this.Units = stepLoader.GetLinearUnit();

						if (productList != null)
						{
							// Products with a non-default layer name get a layer index through
							// AddLayerWithoutParents before the blocks are built. The index must
							// exist before the build, because CreateBlock copies layerIndex onto
							// each solid.
							foreach (StepTranslator.StepBlock prod in productList)
							{
								if (prod.Layer != null && !prod.Layer.StartsWith(UtilityEx.DefaultLayerName))
									AddLayerWithoutParents(prod);
							}

							ConcurrentDictionary<string, Block> monBlocks = new ConcurrentDictionary<string, Block>();
							// Same parallel build as the assembly branch; its return value is
							// overwritten below.
							blfound = CreateBlockMGTR3(stepLoader, productList, mnamesh, monBlocks, worker, doWorkEventArgs);

							Blocks = monBlocks.ToDictionary(x => x.Key, x => x.Value);

							List<string> usedBlocks = new List<string>();
							// Each product's block is looked up first by its ID string, which is
							// the key GetBlockName uses for products without a name, and then by
							// Name. Example: a product named "Nut" with no clashing names is found
							// only by the second lookup.
							foreach (StepTranslator.StepBlock prod in productList)
							{
								string blk = prod.ID.ToString(CultureInfo.InvariantCulture);
								if (Blocks.Keys.Contains(blk))
								{
									var blkEntities = Blocks[blk].Entities;

									// If Block contains a single solid add it to entities.
									if (blkEntities.Count > 0 && blkEntities[0] is Solid3D)
									{
										entities.AddRange(blkEntities);
										usedBlocks.Add(blk);
									}
									else
									{
										// Blocks that do not start with a solid stay as blocks and
										// are placed at the origin with no rotation.
										var br = new BlockReference(0.0, 0.0, 0.0, blk, 0.0);
										entities.Add(br);
									}
								}
								else if (Blocks.Keys.Contains(prod.Name))
								{
									var blkEntities = Blocks[prod.Name].Entities;

									// If Block contains a single solid add it to entities.
									if (blkEntities.Count > 0 && blkEntities[0] is Solid3D)
									{
										entities.AddRange(blkEntities);
										usedBlocks.Add(prod.Name);
									}
									else
									{
										var br = new BlockReference(0.0, 0.0, 0.0, prod.Name, 0.0);
										entities.Add(br);
									}
								}
							}

							// Removal happens after the loop, so a later product that resolves to
							// the same key still finds the block and inlines its entities as well.
							foreach (string s in usedBlocks)
							{
								Blocks.Remove(s);
							}

							// This overrides the parallel build's result, so this branch always
							// publishes its entities.
							blfound = true;
						}
						else
						{
							// No products: the loader's faces are converted directly into
							// stand-alone surfaces.
							var sfacelist = new List<StepTranslator.StepSurface>();
							stepLoader.CollectFaceBreps(ref sfacelist);

							// Layers are assigned one after another before the parallel
							// conversion. ParseSurfaceCS sets hst, and ParseStepSurface later
							// copies hst into each surface's LayerIndex.
							foreach (StepTranslator.StepSurface ssface in sfacelist)
								ParseSurfaceCS(ssface);

							blfound = ParseSurfaceListAsEntities4(sfacelist, entities, stepLoader.GetAngularUnit(), worker, doWorkEventArgs);
						}
					}

					// Product info is read and Entities published only after geometry conversion
					// has succeeded.
					if (blfound == true)
					{
						stepLoader.GetProductInfo();

						this.Entities = entities.ToArray();
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Only the message is kept; Result stays false and Entities keeps whatever it held
				// before.
				errorLog.AppendLine(ex.Message);
			}

			// Result is written on every path, including after an exception.
			Result = result;
		}

		/// <summary>
		/// Detects if an assembly product name has duplicates.
		/// </summary>
		private static bool AssemblyNameHasDupes(List<StepTranslator.StepBlock> productList)
		{
			// Returns true at the first repeated Name, so a null list or a list with unique names
			// returns false. Example: names A, B, A return true on the third item. HashSet accepts
			// one null, so two products with a null Name also count as duplicates.
			bool found = false;
			var names = new HashSet<string>();

			if (productList != null)
			{
				foreach (StepTranslator.StepBlock prod in productList)
				{
					if (names.Contains(prod.Name))
					{
						found = true;
						break;
					}

					names.Add(prod.Name);
				}
			}

			return found;
		}

		/// <summary>
		/// Converts each STEP entity into an Eyeshot entity.
		/// </summary>
		private static void ReadCurveAsLines(List<StepTranslator.StepEntity> points, List<Entity> entities, angularUnitsType angUnit, bool simplify, StringBuilder log)
		{
			// Each entity in the list, whatever its STEP type, is converted by ParseStepCurveLINE
			// and appended to entities in order.
			foreach (StepTranslator.StepEntity se in points)
				ParseStepCurveLINE(se, angUnit, simplify, log, entities);
		}
		/// <summary>
		/// Dispatches on the STEP type: points become Point entities, trimmed curves go through
		/// ParseStepCurve, curve loops become one CompositeCurve, and anything else is built as a
		/// basis curve by ParseStepEntity. Nothing is added when no entity results. When hta is
		/// present, it overrides the colour with colorMethodType.byEntity.
		/// </summary>
		private static void ParseStepCurveLINE(StepTranslator.StepEntity se, angularUnitsType angUnit, bool simplify, StringBuilder stringLog, List<Entity> entities)
		{
			devDept.Eyeshot.Entities.Entity ent2 = null;

			// This will override color.
			double[] entColor = null;

			if (se is StepTranslator.CartesianPoint)
			{
				StepTranslator.CartesianPoint cp = (StepTranslator.CartesianPoint)se;
				ent2 = new devDept.Eyeshot.Entities.Point(cp.Coordinates[0], cp.Coordinates[1], cp.Coordinates[2], 4f);
				if (cp.hta != null)
					entColor = cp.hta;
			}
			else if (se is StepTranslator.Trimmed_Curve)
			{
				StepTranslator.Trimmed_Curve sc = (StepTranslator.Trimmed_Curve)se;
				ent2 = (devDept.Eyeshot.Entities.Entity)ParseStepCurve(new StepTranslator.StepCurve(sc), angUnit, simplify, stringLog);
				if (ent2 != null)
				{
					if (sc.hta != null)
						entColor = sc.hta;
				}
			}
			else if (se is CurveLoopEntity)
			{
				CurveLoopEntity lp = (CurveLoopEntity)se;
				List<devDept.Eyeshot.Entities.ICurve> lcurve = new List<devDept.Eyeshot.Entities.ICurve>();

				foreach (StepCurveUse ec in lp.dpl)
				{
					// Setting ID from ec.fhj.hsv makes the parsed curve carry that value as
					// EntityData, because ParseStepEntity copies cv.ID into EntityData.
					devDept.Eyeshot.Entities.ICurve curve = ParseStepCurve(new StepTranslator.StepCurve(ec.fhj) { ID = ec.fhj.hsv }, angUnit, simplify, stringLog);

					if (curve != null)
					{
						// dir is true for non-trimmed members and otherwise takes the trimmed
						// curve's sense.
						bool dir = true;
						if (ec.fhj is StepTranslator.Trimmed_Curve)
							dir = ((StepTranslator.Trimmed_Curve)ec.fhj).sense;

						// The curve is reversed when "fhi contains StepSeparatorChar" equals dir.
						// Example: sense true with the separator present reverses the curve, and
						// so does sense false without it; the other two combinations keep it as
						// parsed.
						if (ec.fhi.Contains(UtilityEx.StepSeparatorChar) == dir)
							curve.Reverse();

						lcurve.Add(curve);
					}
				}

				// A loop whose members all failed to parse yields no entity at all, not an empty
				// composite.
				if (lcurve.Count > 0)
				{
					if (lp.hta != null)
						entColor = lp.hta;

					ent2 = new CompositeCurve(lcurve, false);
				}
			}
			else
			{
				ent2 = (devDept.Eyeshot.Entities.Entity)ParseStepEntity(new StepTranslator.StepCurve(se), simplify, stringLog);

				if (ent2 != null)
				{
					if (se.hta != null)
						entColor = se.hta;
				}
			}

			if (ent2 != null)
			{
				if (entColor != null)
				{
					ent2.ColorMethod = colorMethodType.byEntity;
					ent2.Color = Utility.DoubleArrayToColor(entColor);
				}

				entities.Add(ent2);
			}
		}

		/// <summary>
		/// Creates an Eyeshot block from each STEP product.
		/// </summary>
		private bool CreateBlock2(StepLoader fileReader, IList<StepTranslator.StepBlock> productList, bool nameHasDupes, ConcurrentDictionary<string, Block> blocks, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			// Sequential form of the product build: products are processed in list order and
			// progress is reported after each one. It returns false as soon as UpdateWorkerStatus
			// returns false, leaving later products unbuilt.
			for (int i = 0; i < productList.Count; i++)
			{
				StepTranslator.StepBlock prod = productList[i];
				CreateBlock(prod, fileReader.GetAngularUnit(), nameHasDupes, blocks);

				if (!UpdateWorkerStatus(i, productList.Count, LoadingText, worker, doWorkEventArgs))
					return false;
			}

			// The final 100% update is sent only when every product has been processed.
			UpdateProgress(100, 100, LoadingText, worker, false);
			return true;
		}

		/// <summary>
		/// Creates an Eyeshot block from each STEP product. Parses product surfaces.
		/// </summary>
		private void CreateBlock(StepTranslator.StepBlock prod, angularUnitsType angUnit, bool nameHasDupes, ConcurrentDictionary<string, Block> blocks)
		{
			// The block takes the product's own linear unit. A product with no B-rep data
			// contributes its loose surfaces. Otherwise each solidData yields a Solid3D if it has
			// vertices, or the product's surface list if it has none, plus its geometric curve
			// set.
			Block block = new Block();
			block.Units = prod.LinearUnits;

			// The colour is computed once per product and applied to every solid the product
			// contains.
			System.Drawing.Color blockColor = BlockColor(prod);

			if (prod.BrepList.Count == 0)
			{
				var entities = new List<Entity>();
				ParseSurfaceListAsEntities(prod.Surfaces, entities, angUnit);
				block.Entities.AddRange(entities);
			}
			else
			{

				foreach (StepTranslator.solidData sd in prod.BrepList)
				{
					if (sd.getuniqueVertex_PointTbl().Count > 0) // This is a Solid3D.
					{
						// ParseSolidData returns null when any edge curve fails to convert; that
						// solid is then left out of the block, and the rest of the block is still
						// built.
						Solid3D readerSolid = ParseSolidData(prod, angUnit, sd);

						if (readerSolid != null)
						{
							readerSolid.ColorMethod = colorMethodType.byEntity;
							readerSolid.Color = blockColor;

							// The product's layer index, set earlier by AddLayerWithoutParents,
							// and its ID travel with each solid. The ID lets later code trace the
							// solid back to its product.
							readerSolid.LayerIndex = prod.layerIndex;
							readerSolid.EntityData = prod.ID;

							block.Entities.Add(readerSolid);
						}
					}
					else // This is a Surface.
					{
						var entities = new List<Entity>();
						ParseSurfaceListAsEntities(prod.Surfaces, entities, angUnit);
						block.Entities.AddRange(entities);
					}

					// Add to block curveOnlyShell so that is available at translation time (as-is copy).
					if (sd.listOfGeometricCurveSet.Count > 0)
					{
						foreach (StepTranslator.StepCurve cv in sd.listOfGeometricCurveSet)
							ParseStepCurveLINE(cv.hsd, angUnit, this.simplify, errorLog, block.Entities);
					}
				}
			}

			string blockName = GetBlockName(prod, nameHasDupes);
			// TryAdd keeps the first block stored under a key. If two products resolve to the same
			// name, the one added second is dropped, and with several threads which one comes
			// first depends on scheduling.
			blocks.TryAdd(blockName, block);
		}

		/// <summary>
		/// Fills Eyeshot block passed as third parameter with one level of geometry contained into the first one.
		/// </summary>
		/// <param name="prod">STEP product from which to read geometry.</param>
		/// <param name="angUnit">Angular unit as read from file.</param>
		/// <param name="nameHasDupes">Part names that are not unique?</param>
		private void CreateBlock(StepTranslator.StepBlock prod, angularUnitsType angUnit, bool nameHasDupes, Dictionary<string, Block> blocks)
		{
			// The block must already be in the dictionary; the indexer throws KeyNotFoundException
			// otherwise. Each child reference is created with this block's units.
			Block block = blocks[GetBlockName(prod, nameHasDupes)];

			if (prod.BlockRefList.Count > 0)
			{
				foreach (StepTranslator.StepBlockRef ssb in prod.BlockRefList)
					ParseBlockForSolidReferences(ssb, nameHasDupes, block.Entities, block.Units, blocks);
			}
		}

		/// <summary>
		/// Gets STEP product name.
		/// </summary>
		private string GetBlockName(StepTranslator.StepBlock prod, bool nameHasDupes)
		{
			// Returns Name when names are unique, NameID when any names clash, and the ID as an
			// invariant string when Name is null. Example: a nameless product with ID 42 gives
			// "42" whatever nameHasDupes is.
			if (prod.Name != null)
			{
				if (!nameHasDupes)
					return prod.Name;

				return prod.NameID;
			}

			return prod.ID.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Gets block color.
		/// </summary>
		private static System.Drawing.Color BlockColor(StepTranslator.StepBlock prod)
		{
			// A first component of -1.0 means no colour, giving Beige. Otherwise components are
			// scaled by 255, truncated and clamped by LimitRange. Example: (0.5, 1.2, -0.1) gives
			// 127, 306 clamped to 255, and -25 clamped to 0.
			System.Drawing.Color blockColor = System.Drawing.Color.Beige;

			if (prod.hta[0] != -1.0)
			{
				int red = (int)(prod.hta[0] * 255);
				int green = (int)(prod.hta[1] * 255);
				int blue = (int)(prod.hta[2] * 255);

				Utility.LimitRange(0, ref red, 255);
				Utility.LimitRange(0, ref green, 255);
				Utility.LimitRange(0, ref blue, 255);

				blockColor = System.Drawing.Color.FromArgb(red, green, blue);
			}

			return blockColor;
		}

		/// <summary>
		/// Builds an Eyeshot <see cref="Solid3D">solid</see> out of the STEP solid data.
		/// </summary>
		private Solid3D ParseSolidData(StepTranslator.StepBlock prod, angularUnitsType angUnit, StepTranslator.solidData sd)
		{
			// The order of steps matters. Faces are built with STEP curve IDs and remapped to edge
			// array indices. Surfaces are then attached through those indices, and unused edges
			// are compacted. Finally edge endpoints are remapped from STEP point IDs to vertex
			// array indices, and loops and seams are rebuilt on the finished solid.
			List<StepTranslator.StepSurface> facelist;

			// Faces come from the outer shell when it has any, then from the solid's own surfaces,
			// and finally from the product's surfaces.
			if (sd.outer.getlistofSurafces.Count > 0 || sd.Surfaces.Count > 0)
				facelist = sd.outer.getlistofSurafces.Count > 0 ? sd.outer.getlistofSurafces : sd.Surfaces;
			else
				facelist = prod.Surfaces;

			// At this point every loop segment's CurveIndex holds a STEP curve ID, not an array
			// index; CleanUnusedEdgesCorrect converts them below.
			Solid3D.Face[] fccrt = ParseFaceData(facelist);

			// Read inner shells.
			Solid3D.Face[][] inners = new Solid3D.Face[sd.inners.Count][];

			for (int j = 0; j < sd.inners.Count; j++)
			{
				StepTranslator.Shell shell = sd.inners[j];
				inners[j] = ParseFaceData(shell.getlistofSurafces);
			}

			var edgeCurveIndices = new Solid3D.Edge[sd.getuniqueEdge_CurveTbl().Count];
			int index = 0;

			// A SortedDictionary gives the edge table in ascending ID order, so array positions
			// are deterministic. Example: IDs 17, 5 and 9 map to indices 2, 0 and 1.
			var gdcrvList = new SortedDictionary<int, StepTranslator.StepCurve>();

			foreach (DictionaryEntry dictEntry in sd.getuniqueEdge_CurveTbl())
				gdcrvList.Add((int)dictEntry.Key, (StepTranslator.StepCurve)dictEntry.Value);

			Dictionary<int, int> edgeIndices = new Dictionary<int, int>();

			foreach (KeyValuePair<int, StepTranslator.StepCurve> keyVal in gdcrvList)
			{
				StepTranslator.StepCurve gdcrv = keyVal.Value;

				var curveStep = ParseStepCurve(gdcrv, angUnit, this.simplify, errorLog);
				// A single edge that cannot be converted abandons the whole solid.
				if (curveStep == null)
					return null;

				edgeCurveIndices[index] = new Solid3D.Edge(curveStep, gdcrv.pointIDs[0], gdcrv.pointIDs[1]); // startIndex and endIndex will be adjusted later in Vertex loop.
				edgeIndices.Add(keyVal.Key, index);
				index++;
			}

			// Loop segments are rewritten from STEP IDs to the edge indices just assigned. A
			// segment whose ID is missing from edgeIndices throws KeyNotFoundException.
			CleanUnusedEdgesCorrect(fccrt, edgeIndices);

			foreach (Solid3D.Face[] fc in inners)
				CleanUnusedEdgesCorrect(fc, edgeIndices);

			// Surfaces are attached only after the remap, because ParseSTEPSurfaces reads
			// crvs[CurveIndex]. The outer shell is shell 0 and inner shell j is shell j + 1.
			ParseSTEPSurfaces(0, facelist, fccrt, angUnit, edgeCurveIndices);

			for (int j = 0; j < inners.Length; j++)
				ParseSTEPSurfaces(j + 1, sd.inners[j].getlistofSurafces, inners[j], angUnit, edgeCurveIndices);

			// Edges that no loop references are dropped, and every CurveIndex is renumbered to
			// match the shortened array.
			CleanUnusedEdges(fccrt, inners, ref edgeCurveIndices);

			var helpV = new Point3D[sd.getuniqueVertex_PointTbl().Count];
			index = 0;

			#region adjust vertex parents
			// Vertices use the same sorted ID-to-index scheme, and edgeIndices is cleared and
			// reused as the vertex map.
			SortedDictionary<int, StepTranslator.StepPoint> ptList = new SortedDictionary<int, StepTranslator.StepPoint>();
			foreach (DictionaryEntry dictEntry in sd.getuniqueVertex_PointTbl())
				ptList.Add((int)dictEntry.Key, (StepTranslator.StepPoint)dictEntry.Value);

			edgeIndices.Clear();

			Point3D min, max;
			// The vertex bounding box is gathered in the same pass; its diagonal sets the seam
			// tolerance below.
			min = Point3D.MaxValue;
			max = Point3D.MinValue;

			foreach (KeyValuePair<int, StepTranslator.StepPoint> keyVal in ptList)
			{
				var point = new Solid3D.Vertex(keyVal.Value.Coordinates);
				if (point.X < min.X) min.X = point.X;
				if (point.Y < min.Y) min.Y = point.Y;
				if (point.Z < min.Z) min.Z = point.Z;
				if (point.X > max.X) max.X = point.X;
				if (point.Y > max.Y) max.Y = point.Y;
				if (point.Z > max.Z) max.Z = point.Z;
				helpV[index] = point;
				edgeIndices.Add(keyVal.Key, index);
				index++;
			}

			#region adjust edge to relative index to parents

			// Edge endpoints still hold STEP point IDs from the Edge constructor; this turns them
			// into positions in helpV.
			foreach (Solid3D.Edge edge in edgeCurveIndices)
			{
				edge.StartPointIndex = edgeIndices[edge.StartPointIndex];
				edge.EndPointIndex = edgeIndices[edge.EndPointIndex];
			}
			#endregion

			// helpV holds Solid3D.Vertex objects, which UpdateVertexParents casts back to record
			// each vertex's edges.
			UpdateVertexParents(helpV, edgeCurveIndices);
			#endregion

			var newSl = new Solid3D(helpV, edgeCurveIndices, fccrt, false) { Inners = inners };

			UtilityEx.RebuildSolidFaceLoops(newSl);
			// The seam tolerance is 0.1% of the vertex bounding-box diagonal. Example: a box from
			// (0,0,0) to (100,0,0) gives a tolerance of 0.1.
			UtilityEx.RebuildSolidSeams(newSl, new Size3D(min, max).Diagonal * 0.001);
			UtilityEx.SplitSeamEdges(newSl);
			return newSl;
		}

		/// <summary>
		/// Removes edges that are no longer used by faces and recalculates start/end point indices.
		/// </summary>
		private static void CleanUnusedEdges(Solid3D.Face[] fccrt, Solid3D.Face[][] inners, ref Solid3D.Edge[] edgeCurveIndices)
		{
			// Marks the edges that loops use, builds an old-to-new index table with -1 for unused
			// edges, rewrites all loops and replaces the array with a compacted copy. Example: 4
			// edges of which 0, 2 and 3 are used give table [0, -1, 1, 2] and a new array of
			// length 3.
			int edgesCnt = edgeCurveIndices.Length;

			bool[] mask = new bool[edgesCnt];
			int count = 0;

			CleanUnusedEdgesMark(fccrt, mask, ref count);

			foreach (Solid3D.Face[] fc in inners)
				CleanUnusedEdgesMark(fc, mask, ref count);

			int[] help = new int[edgesCnt];
			int index = 0;

			for (int i = 0; i < edgesCnt; i++)
			{
				if (mask[i])
				{
					help[i] = index;
					index++;
				}
				else
					help[i] = -1;
			}

			// count, gathered by the marking pass, is the number of distinct used edges and
			// therefore the exact size of the new array.
			Solid3D.Edge[] edgeTemp = new Solid3D.Edge[count];
			CleanUnusedEdgesCorrect(fccrt, help);

			foreach (Solid3D.Face[] fc in inners)
				CleanUnusedEdgesCorrect(fc, help);

			index = 0;

			for (int i = 0; i < edgesCnt; i++)
			{
				if (mask[i])
				{
					edgeTemp[index] = edgeCurveIndices[i];
					index++;
				}
			}

			edgeCurveIndices = edgeTemp;
		}

		/// <summary>
		/// count grows only the first time an edge is seen, so an edge shared by two faces is
		/// counted once.
		/// </summary>
		private static void CleanUnusedEdgesMark(Solid3D.Face[] fc, bool[] mask, ref int count)
		{
			foreach (Solid3D.Face fac in fc)
			{
				foreach (Solid3D.Loop loop in fac.Loops)
				{
					for (int i = 0; i < loop.Segments.Length; i++)
					{
						int index = loop.Segments[i].CurveIndex;

						if (!mask[index])
						{
							mask[index] = true;
							count++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Array form: maps each segment's CurveIndex through a position table; used after
		/// compaction.
		/// </summary>
		private static void CleanUnusedEdgesCorrect(Solid3D.Face[] fc, int[] help)
		{
			foreach (Solid3D.Face fac in fc)
			{
				foreach (Solid3D.Loop loop in fac.Loops)
				{
					for (int i = 0; i < loop.Segments.Length; i++)
						loop.Segments[i].CurveIndex = help[loop.Segments[i].CurveIndex];
				}
			}
		}

		/// <summary>
		/// Dictionary form: maps STEP curve IDs to array indices; an ID that is not present throws
		/// KeyNotFoundException.
		/// </summary>
		private static void CleanUnusedEdgesCorrect(Solid3D.Face[] fc, Dictionary<int, int> help)
		{
			foreach (Solid3D.Face fac in fc)
			{
				foreach (Solid3D.Loop loop in fac.Loops)
				{
					for (int i = 0; i < loop.Segments.Length; i++)
						loop.Segments[i].CurveIndex = help[loop.Segments[i].CurveIndex];
				}
			}
		}

		/// <summary>
		/// Builds the faces with their loops of oriented edges.
		/// </summary>
		private static Solid3D.Face[] ParseFaceData(List<StepTranslator.StepSurface> facelist)
		{
			// Returns one face per input surface, in the same order, which ParseSTEPSurfaces
			// relies on when it pairs faces[i] with surfaces[i].
			int face_Count = facelist.Count;
			var fcrt = new Solid3D.Face[face_Count];

			for (int fi = 0; fi < face_Count; fi++)
			{
				StepTranslator.StepSurface face = facelist[fi];

				var cface = new Solid3D.Face();
				// A first colour component of -1.0 leaves the face colour unset.
				if (face.hta[0] != -1.0)
					cface.Color = Utility.DoubleArrayToColor(face.hta);

				cface.Sense = face.Sense;

				var ploop_cv = new List<List<StepTranslator.StepCurve>>();
				face.GetTrimCurves(ref ploop_cv);

				var loopList = new List<Solid3D.Loop>(ploop_cv.Count);

				for (int pc_cv = 0; pc_cv < ploop_cv.Count; pc_cv++)
				{
					// Empty loops are skipped, but curveOrientation and faceBoundSense are still
					// indexed by pc_cv, the position in the original list, so the orientations
					// stay aligned with their loops.
					if (ploop_cv[pc_cv].Count == 0)
						continue;

					Solid3D.OrientedEdge[] env = new Solid3D.OrientedEdge[ploop_cv[pc_cv].Count];

					for (int i = 0; i < ploop_cv[pc_cv].Count; i++)
						env[i] = new Solid3D.OrientedEdge(ploop_cv[pc_cv][i].ID, face.curveOrientation[pc_cv][i]);

					var loop = new Solid3D.Loop(env, face.faceBoundSense[pc_cv]);
					loopList.Add(loop);
				}

				cface.Loops = loopList.ToArray();
				fcrt[fi] = cface;
			}

			return fcrt;
		}

		/// <summary>
		/// Orients edges to their vertices and stores the parent edges of each vertex.
		/// </summary>
		private static void UpdateVertexParents(Point3D[] pt, Solid3D.Edge[] edgs)
		{
			// Checks whether each edge's stored start and end vertices match its curve's direction
			// and swaps them if the crossed pairing is closer. It then records the edge index on
			// both vertices.
			for (int j = 0; j < edgs.Length; j++)
			{
				Solid3D.Edge edge = edgs[j];

				double d00 = Point3D.DistanceSquared(edge.Curve.StartPoint, pt[edge.StartPointIndex]);
				double d11 = Point3D.DistanceSquared(edge.Curve.EndPoint, pt[edge.EndPointIndex]);

				double d01 = Point3D.DistanceSquared(edge.Curve.EndPoint, pt[edge.StartPointIndex]);
				double d10 = Point3D.DistanceSquared(edge.Curve.StartPoint, pt[edge.EndPointIndex]);

				// Example: a curve from (0,0,0) to (1,0,0) whose start vertex is at (1,0,0) and
				// end vertex at (0,0,0) gives d00 + d11 = 2 against d01 + d10 = 0, so the indices
				// are swapped.
				if (d00 + d11 > d01 + d10)  // Swap points.
					Utility.Swap(ref edge.StartPointIndex, ref edge.EndPointIndex);

				int[] parents = ((Solid3D.Vertex)pt[edge.StartPointIndex]).Parents;

				if (parents == null)
					((Solid3D.Vertex)pt[edge.StartPointIndex]).Parents = new int[] { j };
				else
				{
					// The Contains check stops a closed edge whose start and end are the same
					// vertex from being listed twice there. The array grows by one slot per new
					// edge.
					if (!parents.Contains(j))
					{
						int len = parents.Length;
						Array.Resize(ref ((Solid3D.Vertex)pt[edge.StartPointIndex]).Parents, len + 1);
						((Solid3D.Vertex)pt[edge.StartPointIndex]).Parents[len] = j;
					}
				}

				parents = ((Solid3D.Vertex)pt[edge.EndPointIndex]).Parents;

				if (parents == null)
					((Solid3D.Vertex)pt[edge.EndPointIndex]).Parents = new int[] { j };
				else
				{
					if (!parents.Contains(j))
					{
						int len = parents.Length;
						Array.Resize(ref ((Solid3D.Vertex)pt[edge.EndPointIndex]).Parents, len + 1);
						((Solid3D.Vertex)pt[edge.EndPointIndex]).Parents[len] = j;
					}
				}
			}
		}

		/// <summary>
		/// Sequential conversion. ParseStepSurface writes into slot 0 of a one-slot jagged array,
		/// and leaves that slot null for surfaces of Unknown type, which are then skipped.
		/// </summary>
		private void ParseSurfaceListAsEntities(IList<StepTranslator.StepSurface> surfaces, List<Entity> entities, angularUnitsType angUnit)
		{
			int count = surfaces.Count;

			for (int i = 0; i < count; i++)
			{
				Entity[][] ents = new Entity[1][];
				ParseStepSurface(ents, 0, angUnit, surfaces[i]);

				if (ents[0] == null)
					continue;

				foreach (Entity ent2 in ents[0])
				{
					// The slot can contain null surfaces, so each element is checked before it is
					// added.
					if (ent2 != null)
						entities.Add(ent2);
				}
			}
		}

		/// <summary>
		/// Creates Eyeshot surfaces out of Eyeshot <see cref="Solid3D">solid</see> and sets curves orientation.
		/// </summary>
		private void ParseSTEPSurfaces(int shellNumber, IList<StepTranslator.StepSurface> surfaces, IList<Solid3D.Face> faces, angularUnitsType angUnit, Solid3D.Edge[] crvs)
		{
			// faces[i] must be the face built from surfaces[i]; ParseFaceData keeps that order.
			int count = surfaces.Count;

			for (int i = 0; i < count; i++)
			{
				StepTranslator.StepSurface newSurface = surfaces[i];

				// Get trim curves and sense.
				Solid3D.Face face = faces[i];

				var ncurves = new List<devDept.Eyeshot.Entities.ICurve>();

				for (int j = 0; j < face.Loops.Length; j++)
				{
					Solid3D.Loop loop = face.Loops[j];

					var iics = new devDept.Eyeshot.Entities.ICurve[loop.Segments.Length];

					for (int k = 0; k < loop.Segments.Length; k++)
					{
						Solid3D.OrientedEdge rtne = loop.Segments[k];
						Solid3D.Edge edge = crvs[rtne.CurveIndex];
						// Each edge is tagged with the shell it was last met in.
						edge.ShellIndex = shellNumber;
						iics[k] = edge.Curve;

						// An edge keeps at most two face indices: the first face fills slot 0, and
						// any later face resizes the array to 2 and writes slot 1. Indices count
						// within the shell passed in, not across shells.
						if (edge.Parents == null)
							edge.Parents = new int[] { i };
						else
						{
							Array.Resize<int>(ref edge.Parents, 2);
							edge.Parents[1] = i;
						}
					}

					// A loop with several segments becomes one CompositeCurve, a single segment is
					// used directly, and an empty loop adds nothing.
					if (loop.Segments.Length > 1)
						ncurves.Add(new CompositeCurve(iics, false));
					else if (loop.Segments.Length == 1)
						ncurves.Add(iics[0]);
				}

				var geomSurface = ParseGeometricSurface(angUnit, newSurface, ncurves.ToArray());
				// When no analytic surface is produced, the face keeps whatever Surface it already
				// had.
				if (geomSurface != null)
					face.Surface = geomSurface;
			}
		}

		/// <summary>
		/// Sequential conversion with progress reporting. It returns false as soon as
		/// UpdateWorkerStatus returns false; the surfaces converted up to then stay in entities.
		/// </summary>
		private bool ReadSurfaceListAsEntities(IList<StepTranslator.StepSurface> surfaces, List<Entity> entities, angularUnitsType angUnit, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			int count = surfaces.Count;

			for (int i = 0; i < count; i++)
			{
				Entity[][] ents = new Entity[1][];
				ParseStepSurface(ents, 0, angUnit, surfaces[i]);

				if (ents[0] != null)
				{
					foreach (Entity ent2 in ents[0])
					{
						if (ent2 != null)
							entities.Add(ent2);
					}
				}

				if (!UpdateWorkerStatus(i, count, LoadingText, worker, doWorkEventArgs))
					return false;
			}

			UpdateProgress(100, 100, LoadingText, worker, false);
			return true;
		}

		/// <summary>
		/// Creates an Eyeshot block from each STEP product.
		/// </summary>
		private bool CreateBlockMGTR3(StepLoader fileReader, IList<StepTranslator.StepBlock> productList, bool nameHasDupes, ConcurrentDictionary<string, Block> blocks, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			// All inputs go into one BlockParallelState that every Parallel.For iteration shares.
			var state = new BlockParallelState();
			state.owner = this;
			state.blocks = productList; // These are the blocks passed as parameter.
			state.importer = fileReader;
			state.simplify = nameHasDupes;
			state.resultBlocks = blocks;

			state.worker = worker;
			state.workArgs = doWorkEventArgs;
			state.succeeded = true;

			state.blockCount = state.blocks.Count;
			// With no products it returns true without sending a final progress update.
			if (state.blockCount == 0) return true;

			// Returns the number of available cores (taking hyper-threading into account), 
			// sets outer or nested Parallel.For statement based on number of available cores and number of rows.
			state.threadCount = UtilityEx.GetCpuCount(state.blockCount, out state.threadStartIndices, out state.threadRemainders);

			// One status slot per thread.
			state.threadStatuses = new int[state.threadCount];

			Parallel.For(0, state.threadCount, new Action<int, ParallelLoopState>(state.ProcessBlocks));  // This can break and state.succeeded will be false.

			if (state.succeeded)
				UpdateProgress(100, 100, LoadingText, state.worker, false);

			return state.succeeded;
		}

		/// <summary>
		/// Converts STEP surfaces to Eyeshot <see cref="Surface">surfaces</see>.
		/// </summary>
		private bool ParseSurfaceListAsEntities4(IList<StepTranslator.StepSurface> surfaces, List<Entity> entities, angularUnitsType angUnit, BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
		{
			// Each surface's result goes into its own slot of state.results, and the slots are
			// concatenated afterwards in surface order. The output order therefore does not depend
			// on which thread finishes first.
			var state = new SurfaceParallelState();
			state.owner = this;
			state.surfaces = surfaces;
			state.angularUnits = angUnit;
			state.worker = worker;
			state.workArgs = doWorkEventArgs;
			state.succeeded = true;

			state.surfaceCount = state.surfaces.Count;
			// With no surfaces it returns true without touching entities or progress.
			if (state.surfaceCount == 0) return true;

			// Returns the number of available cores (taking hyper-threading into account), 
			// sets outer or nested Parallel.For statement based on number of available cores and number of rows.
			state.threadCount = UtilityEx.GetCpuCount(state.surfaceCount, out state.threadStartIndices, out state.threadRemainders);

			state.threadStatuses = new int[state.threadCount];
			state.results = new Entity[state.surfaceCount][];

			Parallel.For(0, state.threadCount, new Action<int, ParallelLoopState>(state.ProcessSurfaces));  // This can break and state.succeeded will be false.

			// Results are concatenated in surface order, whatever the outcome of the parallel
			// loop.
			for (int i = 0; i < state.surfaceCount; i++)
			{
				entities.AddRange(state.results[i]);
			}

			if (state.succeeded)
				UpdateProgress(100, 100, LoadingText, state.worker, false);

			return state.succeeded;
		}

		/// <summary>
		/// Builds each trim loop as one curve from its edges and orientations, chooses the
		/// trimmed-surface builder by surface type, then colours and tags every resulting surface.
		/// The result is written to entities[index]. Nothing is written for Unknown surfaces, so
		/// that slot keeps its previous value.
		/// </summary>
		private void ParseStepSurface(Entity[][] entities, int index, angularUnitsType angUnit, StepTranslator.StepSurface fc)
		{
			if (fc.SurfaceType != StepTranslator.SurfaceGeomType.Unknown)
			{

				Surface[] newSurf = null;

				var ploop_cv = new List<List<StepTranslator.StepCurve>>();
				int p_cv = fc.GetTrimCurves(ref ploop_cv);

				// In the List we store all the loops that appear on the face.
				var resultList = new List<devDept.Eyeshot.Entities.ICurve>(ploop_cv.Count);

				devDept.Eyeshot.Entities.ICurve newcurve;

				for (int pc_cv = 0; pc_cv < ploop_cv.Count; pc_cv++)
				{
					// Each loop is joined from its edge curves with their orientations; a loop
					// that yields null is left out of resultList.
					newcurve = ParseStepEntity(ploop_cv[pc_cv], angUnit, fc.curveOrientation[pc_cv]);
					if (newcurve != null)
						resultList.Add(newcurve);
				}

				// GetTrimCurves returns a loop index, or -1; when an index is returned, Swap moves
				// that loop to the front of the list passed to the builders.
				if (p_cv != -1)
					Swap(resultList, p_cv);

				switch (fc.SurfaceType)
				{
					case StepTranslator.SurfaceGeomType.Nurbs:
						newSurf = CreateNurbsSurface(fc, resultList.ToArray());
						break;
					case StepTranslator.SurfaceGeomType.Bounded:
						newSurf = CreateBoundedSurface(fc, resultList.ToArray());
						break;
					case StepTranslator.SurfaceGeomType.QuasiUniformSurface:
						newSurf = CreateQUSurface(fc, resultList.ToArray());
						break;
					case StepTranslator.SurfaceGeomType.Plane:
						newSurf = CreatePlaneSurface(fc, resultList.ToArray());
						break;
					case StepTranslator.SurfaceGeomType.Cylinder:
						newSurf = CreateCylindricalSurface(fc, resultList.ToArray());
						break;
					case StepTranslator.SurfaceGeomType.Cone:
						newSurf = CreateConicalSurface(fc, resultList.ToArray(), angUnit);
						break;
					case StepTranslator.SurfaceGeomType.Torus:
						newSurf = CreateToroidalSurface(fc, resultList.ToArray());
						break;
					case StepTranslator.SurfaceGeomType.Degenerate_Toridal_Surface:
						newSurf = CreateDegenerateToroidalSurface(fc, resultList.ToArray());
						break;
					case StepTranslator.SurfaceGeomType.Sphere:
						newSurf = CreateSphericalSurface(fc, resultList.ToArray());
						break;
					case StepTranslator.SurfaceGeomType.SurfaceOfRevolution:
						newSurf = CreateRevolutionSurface(fc, resultList.ToArray(), angUnit);
						break;
					case StepTranslator.SurfaceGeomType.SurfaceOfLinearExtrusion:
						newSurf = CreateExtrusionSurface(fc, resultList.ToArray(), angUnit);
						break;
					case StepTranslator.SurfaceGeomType.Offset_Surface:
						newSurf = CreateOffsetSurface(fc, resultList.ToArray(), angUnit);
						break;
					// A type outside the listed cases is logged with the surface Index and yields
					// an empty result.
					default:
						errorLog.AppendLine(UtilityEx.UnknownGeomSurfaceMessage + fc.Index);
						newSurf = null;
						break;
				}

				if (newSurf != null)
				{
					int count = newSurf.Length;

					foreach (Surface newSrfaces in newSurf)
					{
						if (newSrfaces != null)
						{
							newSrfaces.EntityData = fc.Index;

							System.Drawing.Color cl = System.Drawing.Color.Beige;

							// Surface colours use the same -1 rule as faces, with Beige as the
							// default, and components scaled by 255.
							if (fc.hta[0] != -1)
								cl = System.Drawing.Color.FromArgb((int)(fc.hta[0] * 255), (int)(fc.hta[1] * 255), (int)(fc.hta[2] * 255));

							newSrfaces.ColorMethod = colorMethodType.byEntity;

							newSrfaces.Color = cl;
							newSrfaces.EntityData = fc.Index;
							// hst is the layer index assigned earlier by ParseSurfaceCS; when that
							// step returned early, whatever hst already held is used.
							newSrfaces.LayerIndex = fc.hst;
							newSrfaces.FreeCache();
						}
					}

					// The slot keeps null entries from the builder, so callers filter out nulls.
					entities[index] = new Entity[count];

					for (int i = 0; i < count; i++)
						entities[index][i] = newSurf[i];
				}
				else
					entities[index] = new Entity[0];
			}
		}

		/// <summary>
		/// Swaps the first curve of the list with the one at the given index.
		/// </summary>
		private static void Swap(List<devDept.Eyeshot.Entities.ICurve> newlist, int index)
		{
			// Does nothing on an empty list; an index of 0 leaves the list unchanged.
			if (newlist.Count > 0)
			{
				devDept.Eyeshot.Entities.ICurve curve = newlist[0];
				newlist[0] = newlist[index];
				newlist[index] = curve;
			}
		}

		/// <summary>
		/// Assigns a layer only when both hsy and hsy.dux are present.
		/// </summary>
		private void ParseProductCS(StepTranslator.StepEntity toc)
		{
			if (toc.hsy != null && toc.hsy.dux != null)
				toc.hst = this.AddNewLayer(toc.hsy.dux);
		}

		private void AddLayerWithoutParents(StepTranslator.StepBlock toc)
		{
			if (toc.Layer == null)
				return;

			toc.layerIndex = this.AddNewLayer(toc.Layer);
		}

		/// <summary>
		/// Returns without touching hst when htp.hsy is null.
		/// </summary>
		private void ParseSurfaceCS(StepTranslator.StepSurface ssface)
		{
			if (ssface.htp.hsy == null)
				return;

			ssface.hst = this.AddNewLayer(ssface.htp.hsy.dux);
		}

		/// <summary>
		/// Reuses the index that Layers.IndexOf returns for an equal Layer, or appends a new one
		/// and returns its index. Example: with 3 layers and an unknown name, the new layer gets
		/// index 3.
		/// </summary>
		private int AddNewLayer(string layNm)
		{
			var tmpLay = new Layer(layNm);
			int index = Layers.IndexOf(tmpLay);

			if (index == -1)
			{
				index = Layers.Count;
				Layers.Add(tmpLay);
			}

			return index;
		}

		#region geometry reading in order to use the ICurveForm mechanism
		/// <summary>
		/// Converts STEP surfaces to Eyeshot <see cref="AnalyticSurf">analytic surfaces</see>.
		/// </summary>
		private AnalyticSurf ParseGeometricSurface(angularUnitsType angUnit, StepTranslator.StepSurface fc, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			// Analytic counterpart of the switch in ParseStepSurface, used for Solid3D faces: each
			// branch returns an untrimmed analytic surface, and trimming comes from the face
			// loops. Unknown types are logged and return null.
			AnalyticSurf newSurf = null;

			switch (fc.SurfaceType)
			{
				case StepTranslator.SurfaceGeomType.Nurbs:
					newSurf = CreateGSNurbsSurface(fc);
					break;
				case StepTranslator.SurfaceGeomType.Bounded:
					newSurf = CreateGSBoundedSurface(fc, resultList);
					break;
				case StepTranslator.SurfaceGeomType.QuasiUniformSurface:
					newSurf = CreateGSQUSurface(fc, resultList);
					break;
				case StepTranslator.SurfaceGeomType.Plane:
					newSurf = CreateGSPlaneSurface(fc, resultList);
					break;
				case StepTranslator.SurfaceGeomType.Cylinder:
					newSurf = CreateGSCylindricalSurface(fc, resultList);
					break;
				case StepTranslator.SurfaceGeomType.Cone:
					newSurf = CreateGSConicalSurface(fc, resultList, angUnit);
					break;
				case StepTranslator.SurfaceGeomType.Torus:
					newSurf = CreateGSToroidalSurface(fc, resultList);
					break;
				case StepTranslator.SurfaceGeomType.Degenerate_Toridal_Surface:
					newSurf = CreateGSDegenerateToroidalSurface(fc, resultList);
					break;
				case StepTranslator.SurfaceGeomType.Sphere:
					newSurf = CreateGSSphericalSurface(fc, resultList);
					break;
				case StepTranslator.SurfaceGeomType.SurfaceOfRevolution:
					newSurf = CreateGSRevolutionSurface(fc, angUnit);
					break;
				case StepTranslator.SurfaceGeomType.SurfaceOfLinearExtrusion:
					newSurf = CreateGSExtrusionSurface(fc, resultList, angUnit);
					break;
				case StepTranslator.SurfaceGeomType.Offset_Surface:
					newSurf = CreateGSOffsetSurface(fc, resultList, angUnit);
					break;
				default:
					errorLog.AppendLine(UtilityEx.UnknownGeomSurfaceMessage + fc.Index);
					break;
			}

			return newSurf;
		}

		/// <summary>
		/// The trimmed builders (Create*) return Surface arrays cut by the loops, passing !ss.Sense
		/// to GetSurface. The matching CreateGS* builders return only the analytic definition.
		/// </summary>
		private Surface[] CreateSphericalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] p = new double[3];
			double[] x = new double[3];
			double[] z = new double[3];
			double r = 0;

			ss.GetSphereData(ref p, ref r, ref x, ref z);

			var ssf = new SphericalSurf(new Point3D(p), new Vector3D(x), new Vector3D(z), r, ss.Index);

			return ssf.GetSurface(resultList, !ss.Sense);
		}

		private SphericalSurf CreateGSSphericalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] p = new double[3];
			double[] x = new double[3];
			double[] z = new double[3];
			double r = 0;

			ss.GetSphereData(ref p, ref r, ref x, ref z);

			return new SphericalSurf(new Point3D(p), new Vector3D(x), new Vector3D(z), r, ss.Index);
		}

		private Surface[] CreateToroidalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] p = new double[3];
			double[] x = new double[3];
			double[] z = new double[3];
			double r1 = 0.0;
			double r2 = 0.0;

			ss.GetTorusData(ref p, ref r1, ref r2, ref x, ref z);

			var tsf = new ToroidalSurf(new Point3D(p), new Vector3D(x), new Vector3D(z), r1, r2, ss.Index);
			return tsf.GetSurface(resultList, !ss.Sense);
		}

		/// <summary>
		/// Looks for the first planar curve whose plane contains the axis and returns the rotation around the axis that brings the direction onto that curve's start point.
		/// </summary>
		private static Rotation CheckPlanarCurves(devDept.Eyeshot.Entities.ICurve[] Icrv, Point3D p, Vector3D d, Vector3D Z)
		{
			// Returns null when the list is empty or no planar curve's plane contains the axis.
			if (Icrv.Length != 0)
			{
				devDept.Eyeshot.Entities.ICurve[] curveList = Icrv[0].GetIndividualCurves();

				double blockDiagonal = Surface.jfc(curveList).Diagonal;
				// The tolerance is one millionth of the diagonal computed by Surface.jfc for the
				// first loop's curves. The axis segment is as long as that diagonal, so it spans
				// the geometry.
				double tolerance = blockDiagonal * 0.000001;

				foreach (devDept.Eyeshot.Entities.ICurve curve in curveList)
				{
					devDept.Geometry.Plane cpl;
					if (curve.IsPlanar(tolerance, out cpl))
					{
						Segment3D ZZ = new Segment3D(p, p + d * blockDiagonal);
						if (ZZ.IsInPlane(cpl, tolerance))
						{
							var ln = new Vector3D(curve.StartPoint.ProjectTo(ZZ), curve.StartPoint);
							// A start point lying on the axis gives a zero vector, and that curve
							// is skipped.
							if (!ln.IsZero)
							{
								ln.Normalize();
								return new Rotation(Vector3D.AngleBetween(d, ln), Z, p);
							}
						}
					}
				}
			}

			return null;
		}

		private ToroidalSurf CreateGSToroidalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] p = new double[3];
			double[] x = new double[3];
			double[] z = new double[3];
			double r1 = 0.0;
			double r2 = 0.0;

			ss.GetTorusData(ref p, ref r1, ref r2, ref x, ref z);

			return new ToroidalSurf(new Point3D(p), new Vector3D(x), new Vector3D(z), r1, r2, ss.Index);
		}

		private Surface[] CreateDegenerateToroidalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] p = new double[3];
			double[] x = new double[3];
			double[] z = new double[3];
			double r1 = 0.0;
			bool r2sign = false;
			double r2 = 0.0;

			ss.GetDegeneratedTorusData(ref p, ref r1, ref r2, ref x, ref z, ref r2sign);

			var result = new ToroidalSurf(new Point3D(p), new Vector3D(x), new Vector3D(z), r1, r2, ss.Index);
			return result.GetSurface(resultList, !ss.Sense);
		}

		private ToroidalSurf CreateGSDegenerateToroidalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] p = new double[3];
			double[] x = new double[3];
			double[] z = new double[3];
			double r1 = 0.0;
			bool r2sign = false;
			double r2 = 0.0;

			ss.GetDegeneratedTorusData(ref p, ref r1, ref r2, ref x, ref z, ref r2sign);

			return new ToroidalSurf(new Point3D(p), new Vector3D(x), new Vector3D(z), r1, r2, ss.Index);
		}

		private Surface[] CreateCylindricalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] renumev = new double[3];
			double[] col3 = new double[3];
			double[] col4 = new double[3];
			double radius = 0.0;
			ss.GetCylinderData(ref renumev, ref radius, ref col3, ref col4);

			var cilindr = new Vector3D(col3);

			// The axis comes from col3, and the second direction passed to CylindricalSurf is the
			// cross product of col3 with col4.
			var result = new CylindricalSurf(new Point3D(renumev), Vector3D.Cross(cilindr, new Vector3D(col4)), cilindr, radius, ss.Index);

			return result.GetSurface(resultList, !ss.Sense);
		}

		private CylindricalSurf CreateGSCylindricalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] renumev = new double[3];
			double[] col3 = new double[3];
			double[] col4 = new double[3];
			double radius = 0.0;
			ss.GetCylinderData(ref renumev, ref radius, ref col3, ref col4);

			var cilindr = new Vector3D(col3);
			return new CylindricalSurf(new Point3D(renumev), Vector3D.Cross(cilindr, new Vector3D(col4)), cilindr, radius, ss.Index);
		}

		private Surface[] CreateConicalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList, angularUnitsType angUnit)
		{
			double[] Apex = new double[3];
			double distAP = 0.0;
			double[] Z = new double[3];
			double[] X = new double[3];
			double angle = 0;

			ss.GetConeData(ref Apex, ref distAP, ref Z, ref X, ref angle);

			var dirX = new Vector3D(Z);
			// The half-angle is converted to radians only when the file's angular unit is
			// DecimalDegrees. Example: 30 degrees becomes about 0.5236.
			var csf = new ConicalSurf(new Point3D(Apex), Vector3D.Cross(dirX, new Vector3D(X)), dirX, distAP, angUnit == angularUnitsType.DecimalDegrees ? Utility.DegToRad(angle) : angle, ss.Index);

			return csf.GetSurface(resultList, !ss.Sense);
		}

		private ConicalSurf CreateGSConicalSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList, angularUnitsType angUnit)
		{
			double[] Apex = new double[3];
			double distAP = 0.0;
			double[] Z = new double[3];
			double[] X = new double[3];
			double angle = 0;

			ss.GetConeData(ref Apex, ref distAP, ref Z, ref X, ref angle);

			var dirX = new Vector3D(Z);
			return new ConicalSurf(new Point3D(Apex), Vector3D.Cross(dirX, new Vector3D(X)), dirX, distAP, angUnit == angularUnitsType.DecimalDegrees ? Utility.DegToRad(angle) : angle, ss.Index);
		}

		private Surface[] CreatePlaneSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] renumev = new double[3];
			double[] renumevs = new double[3];
			double[] renumevd = new double[3];

			ss.GetPlaneData(ref renumev, ref renumevs, ref renumevd);

			var crvs = new List<devDept.Eyeshot.Entities.ICurve>();

			#region manage the plane holes here
			// When point loops exist and the first one is non-empty, every point loop becomes a
			// closed LinearPath and resultList is ignored. Otherwise the trim curves are used as
			// the boundaries.
			if (ss.ptLoops != null && ss.ptLoops.Count > 0 && ss.ptLoops[0].Count > 0)
			{
				for (int i = 0; i < ss.ptLoops.Count; i++)
				{
					int n = ss.ptLoops[i].Count;
					Point3D[] hole = new Point3D[n + 1];
					for (int j = 0; j < n; j++)
						hole[j] = new Point3D(ss.ptLoops[i][j].Coordinates);

					// The first point is cloned to the end to close the path; a 4-point loop
					// becomes a 5-point path.
					hole[n] = (Point3D)hole[0].Clone();
					LinearPath crvhole = new LinearPath(hole);
					crvs.Add(crvhole);
				}
			}
			else
				crvs.AddRange(resultList);
			#endregion
			// The second and third arguments are renumevd and then renumevs, which is not the
			// order in which GetPlaneData fills them.
			var result = new PlanarSurf(new Point3D(renumev), new Vector3D(renumevd), new Vector3D(renumevs), ss.Index);
			return result.GetSurface(crvs.ToArray(), !ss.Sense);
		}

		private PlanarSurf CreateGSPlaneSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			double[] renumev = new double[3];
			double[] renumevs = new double[3];
			double[] renumevd = new double[3];

			ss.GetPlaneData(ref renumev, ref renumevs, ref renumevd);

			return new PlanarSurf(new Point3D(renumev), new Vector3D(renumevd), new Vector3D(renumevs), ss.Index);
		}

		private Surface[] CreateExtrusionSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList, angularUnitsType angUnit)
		{
			double[] renumev = new double[3];
			StepTranslator.StepCurve plcr = null;
			double len = -1;
			ss.GetExtrusionSurfaceData(ref plcr, ref len, ref renumev);

			// The profile curve goes through ParseStepCurveMGTR3, so a trimmed profile is trimmed
			// before extrusion.
			var plnCurve = ParseStepCurveMGTR3(plcr, angUnit);

			Surface[] surface = null;

			if (plnCurve != null)
			{
				var extrVec = new Vector3D(renumev);

				Interval interval;
				Vector3D translation;
				double distance;
				// PlanarSurf.mrg computes the interval and margin from the trim curves and the
				// profile's NURBS form; when it returns false the surface is abandoned.
				if (!PlanarSurf.mrg(resultList, plnCurve.GetNurbsForm(), extrVec, out interval, out translation, out distance))
					return null;

				// The strip is extruded (1 + distance) times the interval length and then shifted
				// back by half the extra length. Example: interval [2, 5] with distance 0.2 gives
				// length 3.6, translated to start at 1.7, so it spans 1.7 to 5.3 in units of
				// extrVec.
				var srf = plnCurve.ExtrudeAsSurface((1 + distance) * extrVec * interval.Length)[0];

				srf.Translate(extrVec * (interval.t0 - (distance * interval.Length) / 2));

				surface = Surface.DropLoops(srf, resultList);
			}

			return surface;
		}

		private devDept.Eyeshot.Entities.ICurve ParseStepCurveMGTR3(StepTranslator.StepCurve cv_c, angularUnitsType angUnit)
		{
			devDept.Eyeshot.Entities.ICurve ec = null;
			// Trimmed profiles go through the full trimming path; any other profile is built
			// directly as its basis curve.
			if (cv_c.hsd is StepTranslator.Trimmed_Curve)
				ec = ParseStepCurve(cv_c, angUnit, this.simplify, errorLog);
			else
				ec = ParseStepEntity(cv_c, this.simplify, errorLog);
			return ec;
		}

		private AnalyticSurf CreateGSExtrusionSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList, angularUnitsType angUnit)
		{
			double[] renumev = new double[3];

			double len = -1;
			StepTranslator.StepCurve plcr = null;
			ss.GetExtrusionSurfaceData(ref plcr, ref len, ref renumev);
			var plnCurve = ParseStepCurveMGTR3(plcr, angUnit);

			if (plnCurve != null)
			{
				var extrVec = new Vector3D(renumev);
				// No trimming is applied here; the tabulated surface is defined by the profile and
				// the extrusion vector alone.
				return new TabulatedSurf(plnCurve, extrVec, ss.Index);
			}

			return null;
		}

		private Surface[] CreateRevolutionSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList, angularUnitsType angUnit)
		{
			double[] renumev = new double[3];
			double[] arp = new double[3];
			StepTranslator.StepCurve plcr = null;
			ss.GetSurfaceOfRevolutionData(ref plcr, ref arp, ref renumev);

			var plnCurve = ParseStepCurveMGTR3(plcr, angUnit);

			Surface[] surface = null;

			if (plnCurve != null)
			{
				// The profile is revolved through a full turn about the axis through arp. A false
				// Sense reverses the U direction, as in the other trimmed builders.
				var srf = plnCurve.RevolveAsSurface(0, Math.PI * 2, new Vector3D(renumev), new Point3D(arp))[0];
				srf.EntityData = ss.Index;

				if (!ss.Sense)
					srf.ReverseU();

				surface = Surface.DropLoops(srf, resultList);
			}

			return surface;
		}

		private RevolvedSurf CreateGSRevolutionSurface(StepTranslator.StepSurface ss, angularUnitsType angUnit)
		{
			double[] renumev = new double[3];
			double[] arp = new double[3];
			StepTranslator.StepCurve plcr = null;
			ss.GetSurfaceOfRevolutionData(ref plcr, ref arp, ref renumev);
			var plnCurve = ParseStepCurveMGTR3(plcr, angUnit);

			if (plnCurve != null)
			{
				var p = new Point3D(arp);
				var v = new Vector3D(renumev);
				Point3D rsp;
				rsp = plnCurve.StartPoint;
				var seg = new Segment3D(p, p + v);
				// The reference direction runs from the axis to the profile's start point,
				// measured perpendicular to the axis segment.
				var xx = new Vector3D(rsp.ProjectTo(seg), rsp);

				return new RevolvedSurf(p, v, xx, plnCurve, 0) { Index = ss.Index };
			}

			return null;
		}

		private Surface[] CreateNurbsSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			int k = 0;
			int h = 0;
			var armunod = new List<double>();
			var elenod = new List<double>();
			var lvhcnp = new List<List<StepTranslator.StepPoint>>();

			ss.GetNurbsData(ref k, ref h, ref armunod, ref elenod, ref lvhcnp);

			// The control net is filled so that pd[i, j] = lvhcnp[i][j]. The first row fixes the
			// column count, so every row must have at least that many points and lvhcnp must not
			// be empty.
			var pd = new Point4D[lvhcnp.Count, lvhcnp[0].Count];
			for (int j = 0; j < pd.GetLength(1); j++)
			{
				for (int i = 0; pd.GetLength(0) > i; i++)
				{
					StepTranslator.StepPoint gi = lvhcnp[i][j];
					// The fourth coordinate is used as it stands; the Bounded builders instead
					// multiply x, y and z by it.
					pd[i, j] = new Point4D(gi.Coordinates[0], gi.Coordinates[1], gi.Coordinates[2], gi.Coordinates[3]);
				}
			}

			var x = new Surface(k, armunod.ToArray(), h, elenod.ToArray(), pd);

			if (this.simplify)
			{
				// Promote may return null, in which case the NURBS surface is kept.
				Surface newsur = x.Promote();
				if (newsur != null)
					x = newsur;
			}

			if (!ss.Sense)
				x.ReverseU();

			return Surface.DropLoops(x, resultList);
		}

		private AnalyticSurf CreateGSNurbsSurface(StepTranslator.StepSurface ss)
		{
			int k = 0;
			int h = 0;
			var armunod = new List<double>();
			var elenod = new List<double>();
			var lvhcnp = new List<List<StepTranslator.StepPoint>>();

			ss.GetNurbsData(ref k, ref h, ref armunod, ref elenod, ref lvhcnp);

			var pd = new Point4D[lvhcnp.Count, lvhcnp[0].Count];
			for (int j = 0; j < pd.GetLength(1); j++)
			{
				for (int i = 0; pd.GetLength(0) > i; i++)
				{
					StepTranslator.StepPoint gi = lvhcnp[i][j];
					pd[i, j] = new Point4D(gi.Coordinates[0], gi.Coordinates[1], gi.Coordinates[2], gi.Coordinates[3]);
				}
			}

			var eyeshotSrf = new Surface(k, armunod.ToArray(), h, elenod.ToArray(), pd);
			// The temporary Surface only supplies the members passed to NurbsSurf, iuv, iuw, q, V
			// and Pw.
			AnalyticSurf x = new NurbsSurf(eyeshotSrf.iuv, eyeshotSrf.iuw, eyeshotSrf.q, eyeshotSrf.V, eyeshotSrf.Pw, 0);

			if (this.simplify)
			{
				// With simplify on, the untrimmed surface is promoted and, if that succeeds,
				// converted back through __nc19bbf23ca36a92ff598ffff.
				Surface newsur = x.GetUntrimmed(null, true, false).Promote();
				if (newsur != null)
					x = newsur.__nc19bbf23ca36a92ff598ffff();
			}

			x.Index = ss.Index;

			return x;
		}

		private Surface[] CreateQUSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			int k = 0;
			int h = 0;
			var v0 = new List<List<StepTranslator.StepPoint>>();
			ss.GetQuasiUniformData(ref k, ref h, ref v0);

			var pd = new Point4D[v0.Count, v0[0].Count];
			for (int j = 0; j < pd.GetLength(1); j++)
			{
				for (int i = 0; pd.GetLength(0) > i; i++)
				{
					StepTranslator.StepPoint gi = v0[i][j];
					pd[i, j] = new Point4D(gi.Coordinates[0], gi.Coordinates[1], gi.Coordinates[2], gi.Coordinates[3]);
				}
			}

			// Both knot vectors are generated from degree and control-point count, because this
			// surface type gets none from GetQuasiUniformData.
			var x = new Surface(k, NurbsBase.UniformKnotVector(k, pd.GetLength(0)), h, NurbsBase.UniformKnotVector(h, pd.GetLength(1)), pd);

			if (this.simplify)
			{
				Surface newsur = x.Promote();
				if (newsur != null)
					x = newsur;
			}

			if (!ss.Sense)
				x.ReverseU();

			return Surface.DropLoops(x, resultList);
		}

		private AnalyticSurf CreateGSQUSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			int k = 0;
			int h = 0;
			var v0 = new List<List<StepTranslator.StepPoint>>();

			ss.GetQuasiUniformData(ref k, ref h, ref v0);

			var pd = new Point4D[v0.Count, v0[0].Count];
			for (int j = 0; j < pd.GetLength(1); j++)
			{
				for (int i = 0; pd.GetLength(0) > i; i++)
				{
					StepTranslator.StepPoint gi = v0[i][j];
					pd[i, j] = new Point4D(gi.Coordinates[0], gi.Coordinates[1], gi.Coordinates[2], gi.Coordinates[3]);
				}
			}

			AnalyticSurf x = new NurbsSurf(k, NurbsBase.UniformKnotVector(k, pd.GetLength(0)), h, NurbsBase.UniformKnotVector(h, pd.GetLength(1)), pd, 0);

			if (this.simplify)
			{
				Surface newsur = x.GetUntrimmed(null, true, false).Promote();
				if (newsur != null)
					x = newsur.__nc19bbf23ca36a92ff598ffff();
			}

			x.Index = ss.Index;

			return x;
		}

		private Surface[] CreateBoundedSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			int k = 0;
			int h = 0;
			var armunod = new List<double>();
			var elenod = new List<double>();
			var lvhcnp = new List<List<StepTranslator.StepPoint>>();

			ss.GetNurbsData(ref k, ref h, ref armunod, ref elenod, ref lvhcnp);

			var pd = new Point4D[lvhcnp.Count, lvhcnp[0].Count];
			int rct = pd.GetLength(0);
			int ict = pd.GetLength(1);

			for (int j = 0; j < ict; j++)
			{
				for (int i = 0; i < rct; i++)
				{
					StepTranslator.StepPoint gi = lvhcnp[i][j];
					double rw = gi.Coordinates[3];
					// Coordinates are multiplied by the weight, so the control point is stored as
					// (x·w, y·w, z·w, w). Example: (1, 2, 0) with weight 0.5 becomes (0.5, 1, 0,
					// 0.5).
					pd[i, j] = new Point4D(gi.Coordinates[0] * rw, gi.Coordinates[1] * rw, gi.Coordinates[2] * rw, rw);
				}
			}

			Surface x;
			// When the file provides no U knots, uniform vectors are generated in both directions
			// from degree and control-point count.
			if (armunod.Count == 0)
				x = new Surface(k, NurbsBase.UniformKnotVector(k, rct), h, NurbsBase.UniformKnotVector(h, ict), pd);
			else
				x = new Surface(k, armunod.ToArray(), h, elenod.ToArray(), pd);

			if (this.simplify)
			{
				Surface newsur = x.Promote();
				if (newsur != null)
					x = newsur;
			}

			if (!ss.Sense)
				x.ReverseU();

			return Surface.DropLoops(x, resultList);
		}

		private AnalyticSurf CreateGSBoundedSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList)
		{
			int k = 0;
			int h = 0;
			var armunod = new List<double>();
			var elenod = new List<double>();
			var lvhcnp = new List<List<StepTranslator.StepPoint>>();

			ss.GetNurbsData(ref k, ref h, ref armunod, ref elenod, ref lvhcnp);

			var pd = new Point4D[lvhcnp.Count, lvhcnp[0].Count];
			int rct = pd.GetLength(0);
			int ict = pd.GetLength(1);

			for (int j = 0; j < ict; j++)
			{
				for (int i = 0; i < rct; i++)
				{
					StepTranslator.StepPoint gi = lvhcnp[i][j];
					double rw = gi.Coordinates[3];
					pd[i, j] = new Point4D(gi.Coordinates[0] * rw, gi.Coordinates[1] * rw, gi.Coordinates[2] * rw, rw);
				}
			}

			AnalyticSurf analyticSurf;
			// Same rule as CreateBoundedSurface: with no knots read, uniform vectors are
			// generated.
			if (armunod.Count == 0)
				analyticSurf = new NurbsSurf(k, NurbsBase.UniformKnotVector(k, rct), h, NurbsBase.UniformKnotVector(h, ict), pd, 0);
			else
			{
				var eyeshotSurf = new Surface(k, armunod.ToArray(), h, elenod.ToArray(), pd);
				analyticSurf = new NurbsSurf(eyeshotSurf.iuv, eyeshotSurf.iuw, eyeshotSurf.q, eyeshotSurf.V, eyeshotSurf.Pw, 0);
			}

			if (this.simplify)
			{
				Surface newsur = analyticSurf.GetUntrimmed(null, true, false).Promote();
				if (newsur != null)
					analyticSurf = newsur.__nc19bbf23ca36a92ff598ffff();
			}

			analyticSurf.Index = ss.Index;

			return analyticSurf;
		}

		private Surface[] CreateOffsetSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList, angularUnitsType angUnit)
		{
			double off = 0.0;
			StepTranslator.StepSurface bsr = new StepTranslator.StepSurface();
			ss.GetOffsetSurfaceData(ref bsr, ref off);

			Entity[][] newst0 = new Entity[1][];
			// The base surface is converted recursively through ParseStepSurface, and only its
			// first resulting entity is offset. The base must yield at least one surface.
			this.ParseStepSurface(newst0, 0, angUnit, bsr);

			var ofs = (Surface)newst0[0][0];
			// The offset tolerance is 0.1% of the diagonal of the base surface's control bounding
			// box.
			var ans = ofs.ControlBoundingBox().Diagonal * 0.001;
			Surface os0;
			ofs.Offset(off, ans, out os0);

			if (!ss.Sense)
				os0.ReverseU();

			return Surface.DropLoops(os0, resultList);
		}

		private NurbsSurf CreateGSOffsetSurface(StepTranslator.StepSurface ss, devDept.Eyeshot.Entities.ICurve[] resultList, angularUnitsType angUnit)
		{
			double off = 0.0;
			StepTranslator.StepSurface bsr = new StepTranslator.StepSurface();
			ss.GetOffsetSurfaceData(ref bsr, ref off);

			// The base is taken untrimmed with the loops and a flag for a positive offset; jey is
			// then called with the absolute offset distance.
			Surface s = this.ParseGeometricSurface(angUnit, bsr, resultList).GetUntrimmed(resultList, off > 0.0, false);
			var ans = s.ControlBoundingBox().Diagonal * 0.001;
			Surface os0 = s.jey(Math.Abs(off), ans);

			return new NurbsSurf(os0.DegreeU, os0.KnotVectorU, os0.DegreeV, os0.KnotVectorV, os0.ControlPoints, 0) { Index = ss.Index };
		}

		private devDept.Eyeshot.Entities.ICurve ParseStepEntity(List<StepTranslator.StepCurve> crvList, angularUnitsType angUnit, IList<bool> orient)
		{
			// orient[i] belongs to crvList[i]. Curves that fail are skipped without shifting the
			// index, so the orientations stay aligned. The converted curves are combined by
			// UtilityEx.SmartAdd.
			var alist = new List<devDept.Eyeshot.Entities.ICurve>();
			for (int i = 0; i < crvList.Count; i++)
			{
				devDept.Eyeshot.Entities.ICurve adj = ParseStepCurve(crvList[i], angUnit, this.simplify, errorLog);

				if (adj != null)
				{
					if (!orient[i])
						adj.Reverse();

					alist.Add(adj);
				}
			}

			return UtilityEx.SmartAdd(alist, false);
		}

		/// <summary>
		/// Converts a STEP curve into an Eyeshot curve, applying trimming when defined.
		/// </summary>
		private static devDept.Eyeshot.Entities.ICurve ParseStepCurve(StepTranslator.StepCurve cv, angularUnitsType angUnit, bool simplify, StringBuilder log)
		{
			// Builds the basis curve with ParseStepEntity and then trims it by points or
			// parameters according to CurveType. Whenever a trimmed copy replaces the curve,
			// EntityData is copied across so the STEP ID survives. When SubCurve fails, the
			// untrimmed basis curve is returned.
			devDept.Eyeshot.Entities.ICurve rst = null;
			devDept.Eyeshot.Entities.ICurve modCrv;
			Point3D ofstart, ofend;
			double parst, parend;

			switch (cv.CurveType)
			{
				case StepTranslator.CurveGeomType.Trimmed_Curve:
					// Trimmed Curve
					double[] trp1 = new double[3];
					double[] trp2 = new double[3];
					double ds = 0.0, es = 0.0;
					bool sensedTrimmedCurve = false;

					StepTranslator.StepCurve tmd = new StepTranslator.StepCurve();
					if (cv.isTrimmedCurveCarteisian())
					{
						// In the STEP file are points, use these to trim the curve.
						cv.GetTrimmedCurveData(ref tmd, ref trp1, ref trp2, ref sensedTrimmedCurve);
						// Point trimming: SubCurve cuts the basis curve between the two stored
						// cartesian points.
						rst = ParseStepEntity(tmd, simplify, log);

						if (rst.SubCurve(new Point3D(trp1), new Point3D(trp2), out modCrv))
						{
							((Entity)modCrv).EntityData = ((Entity)rst).EntityData;
							rst = modCrv;
						}
					}
					else
					{
						cv.GetTrimmedCurveData(ref tmd, ref ds, ref es, ref sensedTrimmedCurve);
						rst = ParseStepEntity(tmd, simplify, log);

						// The basis curve is parsed before this check, but an unsupported basis
						// curve still returns null.
						if (tmd.hsd is UnsupportedCurve)
							return null;

						bool isPrimayCircle = rst is devDept.Eyeshot.Entities.Circle || rst is devDept.Eyeshot.Entities.Ellipse;

						// Convert to rad if needed.
						if (isPrimayCircle && angUnit == angularUnitsType.DecimalDegrees)
						{
							// Circle and ellipse parameters are angles and are converted to
							// radians only for degree files. Lines and polylines use parameters
							// relative to length. Example: a line of length 10 with parameters 0.2
							// and 0.8 is cut at 2 and 8. NURBS parameters are used as given.
							ds = Utility.DegToRad(ds);
							es = Utility.DegToRad(es);
						}
						else if (!isPrimayCircle && !(rst is devDept.Eyeshot.Entities.Curve))
						{
							ds *= rst.Length();
							es *= rst.Length();
						}

						// Parametric trimming is applied only when sensedTrimmedCurve is false; an
						// ellipse is then rebuilt as an EllipticalArc between ds and es.
						if (!sensedTrimmedCurve)
						{
							if (rst is devDept.Eyeshot.Entities.Ellipse)
							{
								var ellipse = (devDept.Eyeshot.Entities.Ellipse)rst;
								rst = new devDept.Eyeshot.Entities.EllipticalArc(ellipse.Plane, ellipse.Plane.Origin, ellipse.RadiusX, ellipse.RadiusY, ds, es, true);
								((Entity)rst).EntityData = ellipse.EntityData;
							}
							else if (rst.SubCurve(ds, es, out modCrv))
							{
								((Entity)modCrv).EntityData = ((Entity)rst).EntityData;
								rst = modCrv;
							}
						}
					}
					break;
				case StepTranslator.CurveGeomType.BoundedCurve:
					rst = ParseStepEntity(cv, simplify, log);
					// Bounded and spline curves are trimmed between the edge's vertex points, in
					// the order ReadStepTrimmedCurve gives from edgeSense.
					if (cv.StartPoint != null)
					{
						ReadStepTrimmedCurve(cv, out ofstart, out ofend);
						if (rst.SubCurve(ofstart, ofend, out modCrv))
						{
							((Entity)modCrv).EntityData = ((Entity)rst).EntityData;
							rst = modCrv;
						}
					}
					break;
				case StepTranslator.CurveGeomType.Spline:
					rst = ParseStepEntity(cv, simplify, log);
					if (cv.StartPoint != null)
					{
						ReadStepTrimmedCurve(cv, out ofstart, out ofend);
						if (rst.SubCurve(ofstart, ofend, out modCrv))
						{
							((Entity)modCrv).EntityData = ((Entity)rst).EntityData;
							rst = modCrv;
						}
					}
					break;
				case StepTranslator.CurveGeomType.InterSectionCurve:
					StepTranslator.StepCurve intsecCurve = new StepTranslator.StepCurve();
					// Only the curve filled by GetIntersectionCurveData is converted; no trimming
					// is applied.
					cv.GetIntersectionCurveData(intsecCurve);
					rst = ParseStepEntity(intsecCurve, simplify, log);
					break;
				case StepTranslator.CurveGeomType.Surface_Curve:
					var slvs = new StepTranslator.StepCurve();
					var sas = new List<StepTranslator.StepEntity>();
					cv.GetSurfaceCurveData(ref slvs, ref sas);

					rst = ParseStepEntity(slvs, simplify, log);
					if (cv.StartPoint != null)
					{
						ReadStepTrimmedCurve(cv, out ofstart, out ofend);
						// Ellipses go through CheckPlural so that an arc crossing the parameter
						// seam is cut correctly; other curves use point SubCurve.
						if (rst is devDept.Eyeshot.Entities.Ellipse)
						{
							if (CheckPlural((devDept.Eyeshot.Entities.Ellipse)rst, ofstart, ofend, out modCrv))
							{
								((Entity)modCrv).EntityData = ((Entity)rst).EntityData;
								rst = modCrv;
							}
						}
						else if (rst.SubCurve(ofstart, ofend, out modCrv))
						{
							((Entity)modCrv).EntityData = ((Entity)rst).EntityData;
							rst = modCrv;
						}
					}
					break;
				case StepTranslator.CurveGeomType.Seam_Curve:
					var smCvDt = new List<StepTranslator.StepEntity>();
					// cv is replaced through ref with the curve that GetSeamCurveData returns, and
					// that curve is converted untrimmed.
					cv.GetSeamCurveData(ref cv, ref smCvDt);

					rst = ParseStepEntity(cv, simplify, log);
					break;
				case StepTranslator.CurveGeomType.Unknown:
					// A bare cartesian point becomes a Point entity; anything else is logged with
					// the curve ID and returns null.
					if (cv.hsd is StepTranslator.CartesianPoint)
					{
						var p = ((StepTranslator.CartesianPoint)cv.hsd).Coordinates;
						rst = new devDept.Eyeshot.Entities.Point(new Point3D(p));
					}
					else
						log.AppendLine(UtilityEx.UnknownGeomCurveMessage + cv.ID);
					break;
				default:
					rst = ParseStepEntity(cv, simplify, log);

					if (rst != null && cv.StartPoint != null)
					{
						if (rst is devDept.Eyeshot.Entities.Circle)
						{
							ReadStepTrimmedCurve(cv, out ofstart, out ofend);
							var circ = (devDept.Eyeshot.Entities.Circle)rst;

							// Circles and ellipses are trimmed by parameters taken from the vertex
							// points.
							GetArcParameters(rst, ofstart, ofend, out parst, out parend);

							// AreEqual, with 2π as its third argument, compares parst with parend
							// and with parend minus one full turn; if neither comparison holds, an
							// Arc from parst to parend is built.
							if (!Utility.AreEqual(parst, parend, Math.PI * 2) && !Utility.AreEqual(parst + Math.PI * 2, parend, Math.PI * 2))
							{
								// not a full circle
								rst = new devDept.Eyeshot.Entities.Arc(circ.Plane, circ.Center, circ.Radius, parst, parend) { EntityData = cv.ID };
							}
							else
							{
								// For a full circle, a copy is rotated by parst about its normal
								// so that its parametrisation starts at the vertex.
								var crc = new devDept.Eyeshot.Entities.Circle(circ.Plane, circ.Center, circ.Radius);
								crc.Rotate(parst, crc.Plane.AxisZ, crc.Plane.Origin);
								crc.EntityData = cv.ID;
								rst = crc;
							}
						}
						else if (rst is devDept.Eyeshot.Entities.Ellipse)
						{
							ReadStepTrimmedCurve(cv, out ofstart, out ofend);
							var elps = (devDept.Eyeshot.Entities.Ellipse)rst;

							GetArcParameters(rst, ofstart, ofend, out parst, out parend);

							// A full ellipse is left as the Ellipse that ParseStepEntity built.
							if (!Utility.AreEqual(parst, parend, Math.PI * 2) && !Utility.AreEqual(parst + Math.PI * 2, parend, Math.PI * 2))
							{
								// not a full ellipse
								rst = new devDept.Eyeshot.Entities.EllipticalArc(elps.Plane, elps.Center, elps.RadiusX, elps.RadiusY, parst, parend) { EntityData = cv.ID };
							}
						}
					}
					break;
			}
			return rst;
		}

		/// <summary>
		/// Cuts an ellipse between two points. When both parameters lie away from 0 and 2π and the
		/// start is past the end, the arc wraps the seam, so a copy rotated by π is cut instead.
		/// Example: parameters 5.5 and 0.8 become about 2.36 and 3.94 on the rotated copy. It
		/// returns true whatever SubCurve reports.
		/// </summary>
		private static bool CheckPlural(devDept.Eyeshot.Entities.Ellipse tempEl, Point3D Ofstart, Point3D Ofend, out devDept.Eyeshot.Entities.ICurve tempCurve)
		{
			double pathastart;
			tempEl.ClosestPointTo(Ofstart, out pathastart);
			double pathaend;
			tempEl.ClosestPointTo(Ofend, out pathaend);

			if (Utility.Compare(pathastart, 0) != 0 && Utility.Compare(pathastart, 2.0 * Math.PI) != 0 &&
				Utility.Compare(pathaend, 0) != 0 && Utility.Compare(pathaend, 2.0 * Math.PI) != 0 && pathastart > pathaend)
			{
				devDept.Eyeshot.Entities.Ellipse rotatedEl = (devDept.Eyeshot.Entities.Ellipse)tempEl.Clone();
				rotatedEl.Rotate(Math.PI, tempEl.Plane.AxisZ, tempEl.Plane.Origin);
				rotatedEl.ClosestPointTo(Ofstart, out pathastart);
				rotatedEl.ClosestPointTo(Ofend, out pathaend);
				rotatedEl.SubCurve(pathastart, pathaend, out tempCurve);
			}
			else
				tempEl.SubCurve(pathastart, pathaend, out tempCurve);
			return true;
		}

		private static void ReadStepTrimmedCurve(StepTranslator.StepCurve cv, out Point3D ofstart, out Point3D ofend)
		{
			// When edgeSense is false, the stored start and end points swap roles.
			if (cv.edgeSense)
			{
				ofstart = new Point3D(cv.StartPoint.Coordinates);
				ofend = new Point3D(cv.EndPoint.Coordinates);
			}
			else
			{
				ofend = new Point3D(cv.StartPoint.Coordinates);
				ofstart = new Point3D(cv.EndPoint.Coordinates);
			}
		}

		/// <summary>
		/// Converts the basis STEP curve into the equivalent Eyeshot curve.
		/// </summary>
		private static devDept.Eyeshot.Entities.ICurve ParseStepEntity(StepTranslator.StepCurve cv, bool simplify, StringBuilder log)
		{
			// Builds the untrimmed Eyeshot curve for each basis type and stores cv.ID in its
			// EntityData. Types not handled here, including Unknown, give null.
			var points = new List<StepTranslator.StepPoint>();
			devDept.Eyeshot.Entities.ICurve rst = null;
			int k = 0;
			var U = new List<double>();
			double[] ctr = new double[3];
			double radius = 0.0;
			double minorRadius = 0.0;
			double[] xDir = new double[3];
			double[] yDir = new double[3];
			double[] zDir = new double[3];
			Point3D center;

			switch (cv.CurveType)
			{
				case StepTranslator.CurveGeomType.Circle:
					cv.GetCircleData(ref ctr, ref radius, ref xDir, ref yDir, ref zDir);
					center = new Point3D(ctr);

					rst = new devDept.Eyeshot.Entities.Circle(GetCurvePlaneWCS(center, xDir, yDir, zDir), center, radius);
					break;
				case StepTranslator.CurveGeomType.Ellipse:
					cv.GetEllipseData(ref ctr, ref radius, ref minorRadius, ref xDir, ref yDir, ref zDir);
					center = new Point3D(ctr);

					var ellipse = new devDept.Eyeshot.Entities.Ellipse(GetCurvePlaneWCS(center, xDir, yDir, zDir), center, radius, minorRadius);
					rst = ellipse;

					// With simplify on, a circular ellipse becomes a Circle centred at
					// Point2D.Origin in plane coordinates, which is the ellipse centre because
					// GetCurvePlaneWCS puts the plane origin there.
					if (simplify && ellipse.IsCircle)
						rst = new devDept.Eyeshot.Entities.Circle(ellipse.Plane, Point2D.Origin, ellipse.RadiusX);
					break;
				case StepTranslator.CurveGeomType.Line:
					var strt = new double[3];
					// A line is read either from two endpoints or from a start point, direction
					// and magnitude. Example: start (1,0,0), direction (0,1,0) and magnitude 5 end
					// at (1,5,0).
					if (cv.StartPoint != null && cv.EndPoint != null)
					{
						var endpnt = new double[3];
						cv.GetLineData(ref strt, ref endpnt);

						rst = new devDept.Eyeshot.Entities.Line(new Point3D(strt), new Point3D(endpnt));
					}
					else
					{
						double mgtd = 0.0;
						var drvo = new double[3];
						cv.GetLineData(ref strt, ref mgtd, ref drvo);
						var sps = new Point3D(strt);

						rst = new devDept.Eyeshot.Entities.Line(sps, sps + new Vector3D(drvo) * mgtd);
					}
					break;
				case StepTranslator.CurveGeomType.Polyline:
					var vct = new List<StepTranslator.CartesianPoint>();
					cv.GetPolyLineData(ref vct);
					var drcv = new Point3D[vct.Count];
					for (int igm = 0; igm < vct.Count; igm++)
					{
						drcv[igm] = new Point3D(vct[igm].Coordinates);
					}

					rst = new devDept.Eyeshot.Entities.LinearPath(drcv);
					break;
				case StepTranslator.CurveGeomType.Spline:
					cv.GetSplineData(ref k, ref U, ref points);

					var controlPointsSpline = new Point4D[points.Count];
					for (int i = 0; i < points.Count; i++)
						controlPointsSpline[i] = new Point4D(points[i].Coordinates[0], points[i].Coordinates[1], points[i].Coordinates[2], points[i].Coordinates[3]);

					// When there are exactly 2(k+1) knots and U[k+1] equals U[0], a uniform knot
					// vector for the control-point count is used in place of U. Example: degree 3
					// with 8 knots where U[4] equals U[0].
					if (U.Count == 2 * (k + 1) && U[k + 1] == U[0])
						rst = new devDept.Eyeshot.Entities.Curve(k, NurbsBase.UniformKnotVector(k, points.Count), controlPointsSpline, true);
					else
						rst = new devDept.Eyeshot.Entities.Curve(k, U.ToArray(), controlPointsSpline, true);
					break;
				case StepTranslator.CurveGeomType.BoundedCurve:
					cv.GetSplineData(ref k, ref U, ref points);

					var controlPointsBC = new Point4D[points.Count];
					for (int i = 0; i < points.Count; i++)
					{
						double weight = points[i].Coordinates[3];
						// Like the bounded surfaces, coordinates are multiplied by the weight
						// before being stored.
						controlPointsBC[i] = new Point4D(points[i].Coordinates[0] * weight, points[i].Coordinates[1] * weight, points[i].Coordinates[2] * weight, weight);
					}

					// Uniform knots are generated only when the file provides none.
					if (U.Count > 0)
						rst = new devDept.Eyeshot.Entities.Curve(k, U.ToArray(), controlPointsBC, true);
					else
						rst = new devDept.Eyeshot.Entities.Curve(k, NurbsBase.UniformKnotVector(k, points.Count), controlPointsBC, true);
					break;
				case StepTranslator.CurveGeomType.QuasiUniformCurve:
					// Only three coordinates are passed to Point4D here, and the knots are always
					// uniform.
					cv.GetQuasiUniformData(ref k, ref points);

					var controlpts = new Point4D[points.Count];
					for (int i = 0; i < points.Count; i++)
						controlpts[i] = new Point4D(points[i].Coordinates[0], points[i].Coordinates[1], points[i].Coordinates[2]);

					rst = new devDept.Eyeshot.Entities.Curve(k, NurbsBase.UniformKnotVector(k, points.Count), controlpts, true);
					break;
				case StepTranslator.CurveGeomType.Parabola:
					double focus = 0.0;
					cv.GetParabolaData(ref ctr, ref xDir, ref yDir, ref focus);
					break;
				case StepTranslator.CurveGeomType.Unknown:
					log.AppendLine(UtilityEx.UnknownGeomCurveMessage + cv.ID);
					break;
			}

			if (rst != null)
				((Entity)rst).EntityData = cv.ID;

			return rst;
		}

		/// <summary>
		/// Gets the increasing parameters of the two points on a closed curve.
		/// </summary>
		private static void GetArcParameters(devDept.Eyeshot.Entities.ICurve curve, Point3D start, Point3D end, out double startParam, out double endParam)
		{
			// Returns parameters with start ≤ end for closed curves. A start at 2π becomes 0, an
			// end at 0 becomes 2π, and an end still below the start gains a full turn. Example:
			// start 5.0 and end 1.0 give end ≈ 7.28.
			curve.ClosestPointTo(start, out startParam);
			curve.ClosestPointTo(end, out endParam);

			if (Utility.AreEqual(startParam, Math.PI * 2, Math.PI * 2))
				startParam = 0.0;

			if (Utility.AreEqual(endParam, 0.0, Math.PI * 2))
				endParam = Math.PI * 2;

			if (startParam > endParam)
				endParam += Math.PI * 2;
		}

		private static devDept.Geometry.Plane GetCurvePlaneWCS(Point3D center, double[] xDir, double[] yDir, double[] normal)
		{
			// A zero X direction leaves only the normal, so the plane is built from the normal
			// alone; otherwise from the X and Y directions.
			var fcn = new Vector3D(xDir);

			if (fcn.IsZero)
			{
				var fcdnm = new Vector3D(normal);
				return new devDept.Geometry.Plane(center, fcdnm);
			}

			return new devDept.Geometry.Plane(center, fcn, new Vector3D(yDir));
		}
		#endregion

		#region Blocks
		/// <summary>
		/// Creates Eyeshot <see cref="BlockReference">BlockReferences</see>. Transformations and block name are collected here.
		/// </summary>
		private void ParseBlockForSolidReferences(StepTranslator.StepBlockRef blockRefData, bool nameHasDupes, IList<Entity> entities, linearUnitsType lut, Dictionary<string, Block> blocks)
		{
			string instName = null;
			Point3D Tpt;
			Vector3D nml, znxt;
			Point3D ts;
			Vector3D nsm, xt;

			double[] tpt = new double[3];
			double[] nm = new double[3];
			double[] nmsc1 = new double[3];
			double[] np = new double[3];
			double[] asm = new double[3];
			double[] asml = new double[3];

			blockRefData.GetData(ref instName, ref np, ref asm, ref asml, ref tpt, ref nm, ref nmsc1);

			// With no placement data, the reference uses the identity transformation.
			Transformation trns = new Identity();

			if (tpt != null)
			{
				Tpt = new Point3D(tpt);
				nml = new Vector3D(nm);
				znxt = new Vector3D(nmsc1);

				ts = new Point3D(np);
				nsm = new Vector3D(asm);
				xt = new Vector3D(asml);

				var tmo = new Transformation();
				// The transformation maps between two frames, each given by an origin, two axes
				// and their cross product.
				tmo.Rotation(Tpt, nml, znxt, Vector3D.Cross(nml, znxt), ts, nsm, xt, Vector3D.Cross(nsm, xt));
				trns = tmo;
			}

			string referenceId;
			// With unique names, the block name is everything after the first ')' in hrp, so
			// "a)b)c" gives "b)c". With clashing names, the ProductID string is used.
			if (!nameHasDupes)
				referenceId = blockRefData.hrp.Split(new char[] { ')' }, 2)[1];
			else
				referenceId = blockRefData.ProductID.ToString();

			// An empty PartName is stored as null EntityData.
			var reference = new BlockReference(trns, referenceId, lut, blocks) { EntityData = blockRefData.PartName != String.Empty ? blockRefData.PartName : null };

			entities.Add(reference);
		}
		#endregion

		private sealed partial class BlockParallelState
		{
			/// <summary>
			/// One instance is shared by all Parallel.For iterations of a CreateBlockMGTR3 call.
			/// threadStatuses has one slot per thread.
			/// </summary>
			public int[] threadStatuses;
			/// <summary>
			/// threadStartIndices and threadRemainders are filled by UtilityEx.GetCpuCount.
			/// </summary>
			public int[] threadStartIndices;
			public IList<StepTranslator.StepBlock> blocks;
			public StepLoader importer;
			/// <summary>
			/// Receives the nameHasDupes flag from CreateBlockMGTR3, not the reader's Simplify
			/// setting.
			/// </summary>
			public bool simplify;
			/// <summary>
			/// The shared output dictionary that the worker threads add finished blocks to.
			/// </summary>
			public ConcurrentDictionary<string, Block> resultBlocks;
			public int threadCount;
			public int blockCount;
			public BackgroundWorker worker;
			public DoWorkEventArgs workArgs;
			/// <summary>
			/// Starts as true; CreateBlockMGTR3 sends the final progress update and returns true
			/// only if it is still true after the loop.
			/// </summary>
			public bool succeeded;
			public int[] threadRemainders;
			/// <summary>
			/// Gives the worker iterations access to the reader that started them.
			/// </summary>
			public ReadSTEP owner;
		}

		private sealed partial class SurfaceParallelState
		{
			/// <summary>
			/// Surface counterpart of BlockParallelState, shared by all iterations of one
			/// ParseSurfaceListAsEntities4 call.
			/// </summary>
			public int[] threadStatuses;
			public int[] threadStartIndices;
			public IList<StepTranslator.StepSurface> surfaces;
			/// <summary>
			/// One slot per surface, concatenated in surface order once the loop ends.
			/// </summary>
			public Entity[][] results;
			/// <summary>
			/// The file's angular unit, needed to convert cone and trimming angles.
			/// </summary>
			public angularUnitsType angularUnits;
			public int threadCount;
			public int surfaceCount;
			public BackgroundWorker worker;
			public DoWorkEventArgs workArgs;
			/// <summary>
			/// Starts as true; only when it is still true after the loop is the final progress
			/// update sent.
			/// </summary>
			public bool succeeded;
			public int[] threadRemainders;
			public ReadSTEP owner;
		}
	}
}
