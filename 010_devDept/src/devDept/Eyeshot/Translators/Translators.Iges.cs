/*
 * Reads two file formats into Eyeshot entities. ReadIGES parses a fixed-column IGES file in two
 * passes: the first pass only counts lines for the progress bar. The second pass reads the Global
 * section for the model scale and units, builds one IgesEntity per Directory Entry pair, and hands
 * each Parameter Data record to the entity its pointer names. That entity list is then resolved
 * into layers, blocks built from subfigure definitions, and top-level entities, with colors and
 * layer indexes assigned by SetEntityColorLayer. ReadLAS pulls points from a LasReader into a
 * single FastPointCloud, optionally carrying RGB or intensity bytes.
 */
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Provides a method to read an Iges file(.igs,.iges)
	/// </summary>
	public class ReadIGES : ReadFileAsyncWithBlocksAndLayers
	{
        /// <summary>
        /// When true, readIGES divides every top-level entity by the model space scale read from
        /// the Global section once parsing succeeds.
        /// </summary>
        private bool scale;
        /// <summary>
        /// Reset to 1 at the start of each read and overwritten by Global parameter 13 when the
        /// Global section has enough fields; exposed through ModelSpaceScale.
        /// </summary>
        private double customScale;
        /// <summary>
        /// Passed unchanged to every IgesEntity.ReadEntity call, both for block contents and for
        /// top-level entities.
        /// </summary>
        private bool simplify = true;

		/// <summary>
		/// Reads an Iges file (.igs - .iges)
		/// </summary>
		/// <param name="fileName"></param>
        /// <param name="applyScaling"></param>
        public ReadIGES(string fileName, bool applyScaling = false ): base(fileName)
		{
            this.scale= applyScaling;
        }

        /// <summary>
        /// Reads an Iges file from a <see cref="Stream"/>
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="applyScaling"></param>
        public ReadIGES(Stream stream, bool applyScaling = false) : base(stream)
        {
            this.scale = applyScaling;
        }


        /// <summary>
        /// Get the linear units supported by the file. ( see <see cref="supportedLinearUnitsType"/> ).
        /// </summary>
        public override supportedLinearUnitsType SupportedLinearUnitsType =>
            supportedLinearUnitsType.Inches | supportedLinearUnitsType.Millimeters | supportedLinearUnitsType.Centimeters |
            supportedLinearUnitsType.Feet | supportedLinearUnitsType.Meters | supportedLinearUnitsType.Microinches |
            supportedLinearUnitsType.Mils | supportedLinearUnitsType.Miles | supportedLinearUnitsType.Yards |
            supportedLinearUnitsType.Microns;

        /// <summary>
        /// Custom model space scale, if defined in the iges file.
        /// </summary>
        public double ModelSpaceScale => customScale;


        /// <summary>
        /// When <see langword="true"/> the library will simplify the Iges document speeding up parsing. Default <see langword="true"/>
        /// </summary>
        public bool Simplify{ get { return simplify; } set { simplify = value; } }


        /// <summary>
        /// Runs the runtime check first, then the whole parse; the outcome reaches callers only
        /// through Result, Entities, Layers, Blocks, Units and errorLog.
        /// </summary>
        protected internal override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            UtilityEx.IsDefinedAtRuntime();
            readIGES(worker, doWorkEventArgs);
        }

        /// <summary>
        /// Parses the stream line by line and fills Entities, Layers, Blocks and Units. Result
        /// stays false if the worker is cancelled at any progress step or if any exception is
        /// thrown, and the stream is closed on every path.
        /// </summary>
        private void readIGES(BackgroundWorker worker, DoWorkEventArgs e)
        {
            bool execute = true;

	        try
	        {
                // IGES records are fixed 80-column ASCII lines, so the stream is decoded as ASCII.
                TextReader reader = new StreamReader(Stream, System.Text.Encoding.ASCII);

                #region Counts the number of line to simulate a progress bar
                int j = 0;
                int totLines = 0;
                // The first pass only counts lines, so that totLines can serve as the progress
                // total for the real parse.
                while (reader.ReadLine() != null)
                    totLines++;
                // Rewinds the underlying stream so that the parsing loop below reads the file
                // again from its first line.
                Stream.Position = 0;
                #endregion

                customScale = 1;

                // Collects only finished top-level entities; block contents go into Blocks
                // instead.
                List<Entity> entities = new List<Entity>();
                // Holds one IgesEntity per Directory Entry, in file order. Its index is the
                // entry's DE sequence number divided by 2, and every pointer lookup below depends
                // on that.
                List<IgesEntity> igesEntities = new List<IgesEntity>();

                // Stays Unitless if the file has no D lines, because the Global section is parsed
                // only when the first D line is met.
                Units = linearUnitsType.Unitless;

                IgesEntity entity = null;

                string s;
                StringBuilder globalSection = new StringBuilder();
                var globalRead = false;

                while ((s = reader.ReadLine()) != null)
                {
                    // Lines shorter than 80 characters cannot hold the section letter in column
                    // 73, so they are skipped without counting toward progress.
                    if (s.Length < 80) continue;

                    //section indentifier in col72
                    char sectionIdentifier = s[72];

                    // Start (S) lines and the Terminate (T) line fall through this switch and are
                    // ignored.
                    switch (sectionIdentifier)
                    {
                        case 'G':
                            // Only columns 1–72 carry Global data, so the section letter and
                            // sequence number are left out before the lines are joined.
                            globalSection.Append(s, 0, 72);
                            break;
                        case 'D':
                            // G lines come before D lines, so the first D line is the earliest
                            // point at which the whole Global section is known; globalRead ensures
                            // it is parsed once.
                            if (!globalRead)
                            {
                                // Splits on ',' as the parameter delimiter; a different delimiter
                                // declared in the file is not honored here.
                                List<string> parameters = new List<string>(globalSection.ToString().Split(','));

                                // join strings split by the parameter separator (',')

                                for (int i = 0; i < parameters.Count - 1; i++)
                                {
                                    // A field containing "H'" is treated as a Hollerith string
                                    // whose length is the number before H. Fields that the split
                                    // cut apart are joined back, with the comma restored, until
                                    // enough characters follow the H.
                                    if (parameters[i].Contains(@"H'"))
                                    {
                                        int hVal;
                                        string text = parameters[i];

                                        int hIndex = text.IndexOf('H');

                                        hVal = ParseIntField(text.Substring(0, hIndex));

                                        // For example, with "3H'" followed by "a", the text after
                                        // H is 1 character, which is less than 3. The two are
                                        // joined into "3H',a", which has 3 characters after H, and
                                        // the loop stops.
                                        while (parameters[i].Length - hIndex - 1 < hVal)
                                        {
                                            parameters[i] += ',' + parameters[i + 1];
                                            parameters.RemoveAt(i + 1);
                                        }
                                    }
                                }

                                // Index 12 is the 13th Global parameter (model space scale) and
                                // index 13 the units flag; files with fewer fields keep scale 1
                                // and Unitless.
                                if (parameters.Count > 12)
                                {
                                    // Converts Fortran-style exponents such as 1.0D0 into 1.0E0 so
                                    // the value parses as a double.
                                    customScale = Utility.DoubleParse(parameters[12].Replace('D', 'E'));

                                    // Maps the IGES units flag to linearUnitsType; flag 3 and any
                                    // unlisted value give Undefined.
                                    switch (ParseIntField(parameters[13]))
                                    {
                                        case 1:
                                            Units = linearUnitsType.Inches;
                                            break;
                                        case 2:
                                            Units = linearUnitsType.Feet;
                                            break;
                                        case 4:
                                            Units = linearUnitsType.Millimeters;
                                            break;
                                        case 5:
                                            Units = linearUnitsType.Centimeters;
                                            break;
                                        case 6:
                                            Units = linearUnitsType.Microinches;
                                            break;
                                        case 7:
                                            Units = linearUnitsType.Mils;
                                            break;
                                        case 8:
                                            Units = linearUnitsType.Yards;
                                            break;
                                        case 9:
                                            Units = linearUnitsType.Microns;
                                            break;
                                        case 10:
                                            Units = linearUnitsType.Meters;
                                            break;
                                        case 11:
                                            Units = linearUnitsType.Miles;
                                            break;
                                        default:
                                            Units = linearUnitsType.Undefined;
                                            break;
                                    }
                                }

                                globalRead = true;
                            }

                            // Field 5 (level); a blank field becomes -1, which later keeps the
                            // entity out of level-based layers.
                            string value2 = s.Substring(32, 8);
                            int level = -1;
                            // ParseIntField would throw on a blank field, so blank input is
                            // checked before parsing.
                            if (value2 != "       " && value2 != "        ") level = ParseIntField(value2);

                            string value3 = s.Substring(48, 8);
                            int transformationMatrix = -1;
                            // Field 7 (transformation matrix pointer), -1 when blank.
                            if (value3 != "       " && value3 != "        ") transformationMatrix = ParseIntField(value3);

                            bool visible = false;
                            int blankStatus;
                            // The first two digits of the status field are the blank status; if
                            // TryParse fails, blankStatus is left at 0 and the entity counts as
                            // visible.
                            int.TryParse(s.Substring(64, 2), out blankStatus);
                            if (blankStatus == 0) visible = true;

                            // Passed as false to every constructor below that takes a subordinate
                            // switch.
                            bool subordinateEntitySwitch = false;

                            // Columns 74–80 hold the sequence number; for a first D line it is odd
                            // (1, 3, 5…), which is why pointers are later divided by 2.
                            int sequenceNumber = ParseIntField(s.Substring(73, 7));

                            // Each Directory Entry spans two lines, so the second line is read
                            // here and counted in j. The outer loop never sees it.
                            string secondLine = reader.ReadLine();
                            j++;

                            int color, formNumber;
                            // A negative color value is a pointer to a color definition entry,
                            // resolved later in SetEntityColorLayer.
                            int.TryParse(secondLine.Substring(16, 8), out color);
                            int.TryParse(secondLine.Substring(32, 8), out formNumber);
                            // Field 18 (entity label), kept with its padding and passed to
                            // SetLabel.
                            string label = secondLine.Substring(56, 8);

                            // Takes the last three characters of the entity-type field as the IGES
                            // entity type number.
                            int entityType = ParseIntField(s.Substring(5, 3));

                            // Chooses the IgesEntity subclass for the IGES entity type; each case
                            // passes the directory values its constructor accepts.
                            switch (entityType)
                            {
                                case 100:
                                    entity = new IgesCircularArc(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 102:
                                    entity = new IgesCompositeCurve(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 104:
                                    entity = new IgesConicArc(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 106:
                                    entity = new IgesCopiousData(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 108:
                                    entity = new IgesPlane(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 110:
                                    entity = new IgesLine(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 112:
                                    entity = new IgesParametricSplineCurve(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 114:
                                    entity = new IgesParametricSplineSurface(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 116:
                                    entity = new IgesPoint(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 118:
                                    entity = new IgesRuledSurface(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 120:
                                    entity = new IgesSurfaceOfRevolution(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 122:
                                    entity = new IgesTabulatedCylinder(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 124:
                                    entity = new IgesTransformationMatrix(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 126:
                                    entity = new IgesRationalBSplineCurve(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 128:
                                    entity = new IgesRationalBSplineSurface(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 140:
                                    entity = new IgesOffsetSurface(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 141:
                                    entity = new IgesBoundary(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 142:
                                    entity = new IgesCurveOnParametricSurface(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 143:
                                    entity = new IgesBoundedSurface(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 144:
                                    entity = new IgesTrimmedSurface(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 212:
                                    entity = new IgesGeneralNote(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 308:
                                    entity = new IgesSubfigureDefinition(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 314:
                                    entity = new IgesColorDefinition(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 402:
                                    entity = new IgesAssociativityInstance(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 406:
                                    entity = new IgesPropertyEntity(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 408:
                                    // This entry and the view entry below pass a literal false for
                                    // the subordinate switch.
                                    entity = new IgesSingularSubfigureInstance(sequenceNumber, color, level, transformationMatrix, false, visible, formNumber);
                                    break;
                                case 410:
                                    entity = new IgesView(sequenceNumber, color, level, transformationMatrix, false, visible, formNumber);
                                    break;
                                case 502:
                                    // Topology entries (vertex, edge, loop, face), the analytic
                                    // surfaces and direction are built from sequence and form
                                    // number only.
                                    entity = new IgesVertexList(sequenceNumber, formNumber);
                                    break;
                                case 504:
                                    entity = new IgesEdgeList(sequenceNumber, formNumber);
                                    break;
                                case 508:
                                    entity = new IgesLoop(sequenceNumber, formNumber);
                                    break;
                                case 510:
                                    entity = new IgesFace(sequenceNumber, formNumber);
                                    break;
                                case 514:
                                    entity = new IgesShell(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;
                                case 186:
                                    entity = new IgesManifoldSolidBRep(sequenceNumber, color, level, transformationMatrix, subordinateEntitySwitch, visible, formNumber);
                                    break;

                                #region case 190-198
                                case 190:
                                    entity = new IgesPlaneSurface(sequenceNumber, formNumber);
                                    break;
                                case 192:
                                    entity = new IgesRightCircularCylindricalSurface(sequenceNumber, formNumber);
                                    break;
                                case 194:
                                    entity = new IgesRightCircularConicalSurface(sequenceNumber, formNumber);
                                    break;
                                case 196:
                                    entity = new IgesSphericalSurface(sequenceNumber, formNumber);
                                    break;
                                case 198:
                                    entity = new IgesToroidalSurface(sequenceNumber, formNumber);
                                    break;
                                #endregion

                                case 123:
                                    entity = new IgesDirection(sequenceNumber, formNumber);
                                    break;

                                // Unsupported types still get a placeholder so the list stays
                                // aligned with DE numbering and later pointers land on the right
                                // entry.
                                default:
                                    entity = new IgesEntity("", colorMethodType.byEntity, 0, Color.Black);
                                    break;
                            }

                            // The label is set on every entry, including placeholders.
                            entity.SetLabel(label);
                            igesEntities.Add(entity);
                            break;
                        case 'P':
                            // Columns 65–72 of a P line hold the DE pointer of the entity that
                            // owns the record.
                            int entityIndex = ParseIntField(s.Substring(64, 8));
                            StringBuilder parameterData = new StringBuilder(1000);
                            // Only columns 1–64 carry parameter data; the DE pointer and sequence
                            // number are removed.
                            parameterData.Append(s.Substring(0, 64).Trim());

                            // On the first line, a ';' anywhere ends the record; only continuation
                            // lines get the end-of-data check below.
                            int pos = s.IndexOf(';');
                            while (pos < 0)
                            {
                                s = reader.ReadLine();
                                j++;
                                string str=s.Substring(0, 64).Trim();

                                // On continuation lines, a ';' counts as the record terminator
                                // only when it is the last character of the trimmed data.
                                pos = str.LastIndexOf(';');
                                // Avoids cases of ';' inside an H string. Ex  109;0,6,1,127,H;,H,H;37,68,25,17,25;
                                if (pos != -1 && pos != str.Length - 1) pos = -1;

                                parameterData.Append(str);
                            }
                            // Example: DE pointer 7 gives index 3, the fourth D entry. All D lines
                            // precede P lines, so the full list exists and Parameterize can
                            // resolve pointers to other entries.
                            igesEntities[entityIndex / 2].Parameterize(parameterData.ToString(), igesEntities);
                            break;
                    }

                    // Reports progress as lines read against totLines. A false return means
                    // cancellation, which leaves execute false and stops the loop.
                    if (!UpdateWorkerStatus(j, totLines, ReadingText, worker, e))
                    {
                        execute = false;
                        break;
                    }

                    // Counts the current line; continuation lines and second D lines were already
                    // counted where they were read.
                    j++;
                }

                if (execute)
                {
                    // Sets the reading phase to 100%, since skipped lines can leave j below
                    // totLines.
                    UpdateProgress(100, 100, ReadingText, worker, false);

                    for (int i = 0; i < igesEntities.Count; i++)
                    {
                        IgesEntity iEnt = igesEntities[i];

                        // Property entities with form 3 are turned into layers by ToLayer; a null
                        // result adds nothing.
                        if (iEnt is IgesPropertyEntity && iEnt.GetFormNumber() == 3)
                        {
                            Layer lay = ((IgesPropertyEntity)iEnt).ToLayer(igesEntities, 0);
                            if (lay != null)
                                Layers.Add(lay);
                        }
                    }

                    // When no layer came from property entities, one layer is made per level of
                    // the visible, non-dependent geometry entries, colored by the first entry
                    // found on that level.
                    if (Layers.Count == 0)
                    {
                        #region use igesEntity.layer as the layer The layer will be created based on the entity layer
                        for (int i = 0; i < igesEntities.Count; i++)
                        {
                            IgesEntity iEnt = igesEntities[i];
                            // Color definitions, properties, transformation matrices and subfigure
                            // definitions are not geometry and never create layers.
                            if (iEnt.IsVisible() && !(iEnt is IgesColorDefinition) && !(iEnt is IgesPropertyEntity) && !(iEnt is IgesTransformationMatrix) && !(iEnt is IgesSubfigureDefinition))
                            {
                                // If this is a color entity pointer
                                Color color;
                                // For example, color number -7 points to DE 7, so the color comes
                                // from the IgesColorDefinition at index 3.
                                if (iEnt.GetColorNumber() < 0)
                                    color = ((IgesColorDefinition)igesEntities[-(iEnt.GetColorNumber()) / 2]).GetRgbColor();
                                else
                                    color = GetColorFromNumber(iEnt.GetColorNumber());

                                // Dependent entities and entities without a level (-1) do not
                                // create layers.
                                if (!iEnt.IsDependent() && iEnt.GetLevel() != -1)
                                {
                                    // if the layer doesn't exist creates it
                                    if (!Layers.Contains(new Layer(iEnt.GetLevel().ToString())))
                                    {
                                        Layer lay = new Layer(iEnt.GetLevel().ToString(), color, true);
                                        Layers.Add(lay);
                                    }
                                }
                            }
                        }
                        #endregion
                    }

                    #region Count blocks
                    // Used only as the progress total while blocks are loaded.
                    var numBlocks =0;
                    foreach (var ige in igesEntities)
                    {
                        if (ige is IgesSubfigureDefinition) numBlocks++;
                    }
                    #endregion

                    // Read entities belonging to Blocks
                    for (int i = igesEntities.Count - 1; i > -1; i--)
                    {
                        // Subfigure definitions are walked from the last entry back to the first,
                        // and each becomes one Block.
                        IgesEntity iEnt = igesEntities[i];

                        if (iEnt is IgesSubfigureDefinition)
                        {
                            IgesSubfigureDefinition subf = (IgesSubfigureDefinition)iEnt;

                            Block block = new Block();
                            block.Name = subf.GetName();

                            #region Read entities of the subfigure definition
                            for (int k = 0; k < subf.GetEntityReferences().Count; k++)
                            {
                                // Each reference is a DE pointer, divided by 2 to get the list
                                // index.
                                IgesEntity igesEntity = igesEntities[subf.GetEntityReferences()[k] / 2];

                                if (!igesEntity.IsDependent())
                                {
                                    // Only non-dependent members are read; Blocks is passed so
                                    // ReadEntity can use the blocks added so far.
                                    Entity ent = igesEntity.ReadEntity(igesEntities, Blocks, simplify);

                                    if (ent != null)
                                    {
                                        SetEntityColorLayer(igesEntity, ent, igesEntities);
                                        // Block members store just the sequence number in
                                        // EntityData, while top-level entities store a sequence
                                        // number and label pair.
                                        ent.EntityData = igesEntity.GetSequenceNumber();
                                        ent.Visible = true;

                                        // Each block takes the file's units, set once per member
                                        // read.
                                        block.Units = Units;
                                        block.Entities.Add(ent);
                                    }
                                }

                            }
                            #endregion

                            // Keyed by the subfigure's sequence number as invariant text;
                            // SanitizeBlocks may later rename keys to block names.
                            Blocks.Add(subf.GetSequenceNumber().ToString(CultureInfo.InvariantCulture), block);

                            // Progress is the number of blocks added so far against the number of
                            // subfigure definitions counted above.
                            if (!UpdateWorkerStatus(Blocks.Count, numBlocks, LoadingBlocksText, worker, e))
                            {
                                execute = false;
                                break;
                            }

                        }

                    }

                    // Skipped if loading blocks was cancelled.
                    if (execute)
                    {
                        // Read entities that do not belong to Blocks
                        for (int i = igesEntities.Count - 1; i > -1; i--)
                        {
                            IgesEntity igesEntity = igesEntities[i];

                            // The same non-geometry types excluded from layer creation are never
                            // read as entities.
                            if (!(igesEntity is IgesColorDefinition) && !(igesEntity is IgesPropertyEntity) && !(igesEntity is IgesTransformationMatrix) && !(igesEntity is IgesSubfigureDefinition))
                            {
                                // Every other entry is read, including dependent and blanked ones;
                                // a null result means nothing is produced.
                                Entity ent = igesEntity.ReadEntity(igesEntities, Blocks, simplify);

                                if (ent == null)
                                    continue;

                                SetEntityColorLayer(igesEntity, ent, igesEntities);

                                // Only entries that are neither blanked nor dependent become
                                // top-level entities; the others were read and colored but are
                                // dropped here.
                                if (!igesEntity.IsBlanked() && !igesEntity.IsDependent())
                                {
                                    // Records the IGES sequence number and label so the source
                                    // entry can be traced back.
                                    ent.EntityData = new KeyValuePair<int, string>(igesEntity.GetSequenceNumber(), igesEntity.GetLabel());
                                    ent.Visible = true;
                                    entities.Add(ent);
                                }
                            }

                            // Progress counts entries handled so far, going from the end of the
                            // list back to the start.
                            if (!UpdateWorkerStatus(igesEntities.Count - i, igesEntities.Count, LoadingEntitiesText, worker, e))
                            {
                                execute = false;
                                break;
                            }

                        }
                    }

                    if (execute)
                    {
                        // Runs before scaling and before layers are renamed, once all
                        // BlockReference names point to sequence-number keys.
                        SanitizeBlocks(entities);

                        // For example, a model space scale of 2 scales each top-level entity by
                        // 0.5; block contents are not scaled here.
                        if (scale && customScale != 1)
                        {
                            foreach (Entity ent in entities)
                            {
                                double value = 1 / customScale;
                                ent.Scale(value, value, value);
                            }
                        }

                        // Entities is assigned only on this success path; cancellation leaves it
                        // unset.
                        Entities = entities.ToArray();

                        foreach (Layer item in Layers)
                        {
                            // Layer names that are plain numbers, such as level "5", become
                            // "Layer5". This is done after all name-based layer lookups by level.
                            if (int.TryParse(item.Name, out var val))
                                item.Name = "Layer" + val;
                        }

                    }
                }
            }
	        catch (Exception ex)
	        {
                // Any failure, including int.Parse errors from malformed fields, is recorded as
                // its message and gives a false Result.
                execute = false;
                errorLog.AppendLine(ex.Message);
            }
            finally
	        {
                // The stream is closed whether parsing succeeded, was cancelled or threw.
                CloseStream();
            }

            Result = execute;
        }

        /// <summary>
        /// Renames the blocks after their own names, when these names are unique.
        /// </summary>
        /// <param name="entities"></param>
        private void SanitizeBlocks(IList<Entity> entities)
        {
            // If any two blocks share a name, including two null or empty names, every block keeps
            // its sequence-number key.
            if (HasDuplicateBlockNames()) return;

            // Names are compared case-insensitively in the new dictionary. The duplicate check
            // above is case-sensitive, so a later block whose name differs only in case is dropped
            // by the ContainsKey guard.
            Dictionary<string, Block> newBlocks = new Dictionary<string, Block>(StringComparer.CurrentCultureIgnoreCase);

            foreach (var kv in Blocks)
            {
                var block = kv.Value;

                // A block with a name has its key swapped for that name in every reference; a
                // block with a null or empty name keeps its sequence-number key.
                if (!string.IsNullOrEmpty(block.Name))
                {
                    // Rewrites top-level BlockReferences that point to the old key.
                    foreach (var entity in entities)
                    {
                        if (entity is BlockReference)
                        {
                            var bref = (BlockReference)entity;

                            if (bref.BlockName == kv.Key)
                                bref.BlockName = block.Name;
                        }
                    }

                    // Rewrites BlockReferences nested in the other blocks; references inside the
                    // block itself are not visited.
                    foreach (var kv2 in Blocks)
                    {
                        var block2 = kv2.Value;

                        if (kv2.Key != kv.Key)
                        {
                            foreach (var entity in block2.Entities)
                            {
                                if (entity is BlockReference)
                                {
                                    var bref = (BlockReference)entity;

                                    if (bref.BlockName == kv.Key)
                                        bref.BlockName = block.Name;
                                }
                            }
                        }
                    }

                    if (!newBlocks.ContainsKey(block.Name))
                        newBlocks.Add(block.Name, kv.Value);
                }
                else
                    newBlocks.Add(kv.Key, kv.Value);
            }

            // Replaces the whole Blocks dictionary, so the old sequence-number keys are no longer
            // present.
            Blocks = newBlocks;
        }

        /// <summary>
        /// Returns true as soon as a block name repeats exactly (case-sensitive), and false
        /// otherwise.
        /// </summary>
        private bool HasDuplicateBlockNames()
        {
            var set = new HashSet<string>();

            foreach (var bl in Blocks)
            {
                if (set.Contains(bl.Value.Name)) return true;
                else set.Add(bl.Value.Name);
            }

            return false;
        }

        /// <summary>
        /// Sets visibility, color, layer index and color method on a produced entity from its IGES
        /// directory data; Layers must already be filled.
        /// </summary>
        private void SetEntityColorLayer(IgesEntity igesEntity, Entity ent, List<IgesEntity> igesEntities)
        {
            int layerindex;

            ent.Visible = igesEntity.IsVisible();

            // A color number of 0 leaves black here, and the final check then makes the entity use
            // its layer color.
            Color color = Color.Black;

            // A negative number points to a color definition (for example -5 gives index 2); a
            // positive one is a palette index.
            if (igesEntity.GetColorNumber() < 0)
                color = ((IgesColorDefinition)igesEntities[-(igesEntity.GetColorNumber()) / 2]).GetRgbColor();
            else if (igesEntity.GetColorNumber() > 0)
                color = GetColorFromNumber(igesEntity.GetColorNumber());

            ent.Color = color;

            // First looks for a layer named after the entity's level, which matches the
            // level-based layers created above.
            layerindex = this.Layers.IndexOf(new Layer(igesEntity.GetLevel().ToString()));

            if (layerindex != -1)
            {
                ent.LayerIndex = layerindex;
            }
            else if (igesEntity.GetLevel() > 0 && Layers.Count > igesEntity.GetLevel() - 1)
            {
                // Otherwise the level is used as a 1-based position. For example, level 3 with at
                // least three layers uses the third layer's name, which covers layers built from
                // property entities.
                var name = this.Layers[igesEntity.GetLevel() - 1].Name;
                layerindex = this.Layers.IndexOf(new Layer(name));

                if (layerindex != -1)
                    ent.LayerIndex = layerindex;
            }
            else
                ent.ColorMethod = colorMethodType.byEntity;

            // The layer color is read from whatever LayerIndex the entity now has; with no layers
            // it stays black.
            Color layColor = Color.Black;
            if (Layers.Count > 0)
                layColor = this.Layers[ent.LayerIndex].Color;

            // Uses byLayer when no color was given or when the entity's RGB equals the layer's
            // (alpha ignored). This overrides the byEntity set above.
            if (igesEntity.GetColorNumber() == 0 || (layColor.R == color.R && layColor.G == color.G && layColor.B == color.B))
                ent.ColorMethod = colorMethodType.byLayer;
            else
                ent.ColorMethod = colorMethodType.byEntity;
        }

        /// <summary>
        /// Parses an integer field tolerant of the forms seen in IGES data; it throws on empty,
        /// blank or non-numeric text.
        /// </summary>
        internal static int ParseIntField(string text)
		{
            // Removes trailing dots, so "12." parses as 12.
            text = text.TrimEnd(new[] { '.' }); // removing trailing dot if present

            // Text containing a Hollerith marker is cut at its first ';'.
            if (text.Contains(@"H'"))
                text = text.Split(';')[0];

			// int.Parse with default styles accepts leading and trailing spaces, so padded fields
			// such as "      12" parse directly.
			return int.Parse(text);
		}




        /// <summary>
        /// Maps IGES palette numbers 1–8 to named System.Drawing colors.
        /// </summary>
        private static Color GetColorFromNumber(int number)
        {
            Color rgb;

            switch (number)
            {
                case 1:
                    rgb = Color.Black; break;
                case 2:
                    rgb = Color.Red; break;
                case 3:
                    rgb = Color.Green; break;
                case 4:
                    rgb = Color.Blue; break;
                case 5:
                    rgb = Color.Yellow; break;
                case 6:
                    rgb = Color.Magenta; break;
                case 7:
                    rgb = Color.Cyan; break;
                case 8:
                    rgb = Color.White; break;
                default:
                    // Any other number, including 0 and values above 8, gives black.
                    rgb = Color.Black; break; // Undefined;
            }

            return rgb;
        }
    }

}

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Translator for Lidar las file format.
    /// </summary>
    public class ReadLAS : ReadFileAsync
    {
        /// <summary>
        /// Chosen at construction; selects which per-point color data readLas collects.
        /// </summary>
        private readonly formatType format;

        /// <summary>
        /// Plain adds no colors; Colors adds three bytes (R, G, B) per point; Intensity adds one
        /// byte per point.
        /// </summary>
        public enum formatType
        {
            Plain = 0,
            Colors = 1,
            Intensity = 2
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadLAS" /> class.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="formatType">Type of the format.</param>
        public ReadLAS(string fileName, formatType formatType = formatType.Plain) : base(fileName)
        {
            format = formatType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadLAS" /> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="formatType">Type of the format.</param>
        public ReadLAS(Stream stream, formatType formatType = formatType.Plain) : base(stream)
        {
            format = formatType;
        }

        /// <summary>
        /// Get the linear units supported by the file. ( see <see cref="supportedLinearUnitsType" /> ).
        /// </summary>
        /// <value>The type of the supported linear units.</value>
        public override supportedLinearUnitsType SupportedLinearUnitsType =>
            supportedLinearUnitsType.LinearUnitsUndefined;

        protected internal override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            UtilityEx.IsDefinedAtRuntime();
            readLas(worker, doWorkEventArgs);
        }

        /// <summary>
        /// Reduces a 16-bit channel to one byte. On a little-endian machine it returns the low byte
        /// unless that is 0, then the high byte: 0xFF00 gives 0xFF, and 0x1234 gives 0x34.
        /// </summary>
        private static byte toByte(ushort color)
        {
            var arr = BitConverter.GetBytes(color);

            if (arr[0] == 0) return arr[1];
            return arr[0];
        }

        /// <summary>
        /// Reads every point through LasReader into flat coordinate and color lists, then sets
        /// Entities to a single FastPointCloud. Result is false on cancellation, on reader errors,
        /// when no vertices survive skipping, or on any exception.
        /// </summary>
        private void readLas(BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                var vertices = new List<float>();
                var colors = new List<byte>();

                var afile = new LasReader();

                // Reused for every point; GetCoordinates fills it in place.
                double[] xyz = {0f, 0f, 0f};

                bool someVertsSkipped = true;
	            // Open reports through someVertsSkipped whether some vertices were dropped, which
	            // is checked after the loop.
	            afile.Open(Stream, ref someVertsSkipped);

                long totalPoints;
                afile.GetPointCount(out totalPoints);
                // Convert.ToInt32 throws OverflowException when the point count exceeds
                // int.MaxValue; the catch block turns that into a false Result.
                int progressTotal = Convert.ToInt32(totalPoints);
                var processedPoints = 0;

                // Stops at the header's point count, or earlier when ReadPoint returns nonzero,
                // after which GetErrorMessage is checked.
                while (processedPoints < totalPoints)
                {
                    //Status read
                    if (afile.ReadPoint() != 0)
                        break;

                    // Read

                    afile.GetCoordinates(xyz);
                    // Coordinates are narrowed from double to float and stored as x, y, z triples,
                    // so vertices.Count is three times the number of points read.
                    vertices.Add((float)xyz[0]);
                    vertices.Add((float)xyz[1]);
                    vertices.Add((float)xyz[2]);

                    // Only the first three Rgb channels are used in Colors mode.
                    var p = afile.GetPoint();

                    // Only the first three elements
                    switch (format)
                    {
                        // Each point adds three bytes, matching its three vertex floats.
                        case formatType.Colors:
                            colors.Add(toByte(p.Rgb[0]));
                            colors.Add(toByte(p.Rgb[1]));
                            colors.Add(toByte(p.Rgb[2]));
                            break;
                        // Each point adds one byte taken from its intensity.
                        case formatType.Intensity:
                            colors.Add(toByte(p.Intensity));
                            break;
                        case formatType.Plain:
                            //Nothing to do
                            break;
                        default:
                            // Any value not declared in formatType ends the read through the catch
                            // block.
                            throw new ArgumentOutOfRangeException();
                    }

                    // Counted before reporting, so progress reaches progressTotal on the last
                    // point.
                    processedPoints++;

                    // worker:
                    if (!UpdateWorkerStatus(processedPoints, progressTotal, LoadingText, worker, e))
                    {
                        // On cancellation the method returns with Entities unset; the finally
                        // block still closes the stream.
                        Result = false;
                        return;
                    }
                }

                // Any reader error discards all points read so far and sets an empty entity array.
                var message = afile.GetErrorMessage();
                if (!string.IsNullOrEmpty(message))
                {
                    errorLog.AppendLine(message);
                    errorLog.AppendLine();
                    Entities = new Entity[0];
                    Result = false;
                    return;
                }

                // Missing properties are only logged; loading continues.
                var missing = afile.GetMissingProperties();
                if (!string.IsNullOrEmpty(missing))
                {
                    errorLog.AppendLine("Some properties were missing in the file: ");
                    errorLog.AppendLine(missing);
                    errorLog.AppendLine();
                }

                // Fails only when skipping removed every vertex; a partial skip still loads the
                // remaining points.
                if (someVertsSkipped && vertices.Count == 0)
                {
                    errorLog.AppendLine("All vertices were skipped due to a faulty color layout.");
                    errorLog.AppendLine();
                    Entities = new Entity[0];
                    Result = false;
                    return;
                }

                FastPointCloud cloud;

                // In Plain mode, or when no points were read, the cloud is built without colors.
                if (colors.Count == 0)
                {
                    cloud = new FastPointCloud(vertices.ToArray());
                }
                else
                {
                    cloud = new FastPointCloud(vertices.ToArray(), colors.ToArray());
                }

                // The whole file becomes one entity.
                Entities = new[] {cloud};
                Result = true;

            }
            catch (Exception ex)
            {
                // The exception message is logged with a blank line after it, as the other errors
                // are.
                errorLog.AppendLine(ex.Message);
                errorLog.AppendLine();
                Result = false;
            }
            finally
            {
                // Closes the stream on success, early return, cancellation and failure.
                CloseStream();
            }
        }
    }
}
