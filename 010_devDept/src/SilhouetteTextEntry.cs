/*
 * Adds nothing to SilhoTextData, and its constructor forwards its arguments to the base unchanged.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System.Collections.Generic;

internal sealed class SilhouetteTextEntry : SilhoTextData {
    public SilhouetteTextEntry(Entity ent, Stack<BlockReference> blockRef, bool added) : base(ent, blockRef, added) {
    }
}
