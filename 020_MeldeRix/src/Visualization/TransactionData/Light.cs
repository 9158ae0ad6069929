/*
 * Light parameters as public fields with no defaults set: position, direction, a spot cutoff given
 * as the cosine of half the angle, three attenuation terms, a spot exponent, and three colors.
 */
using Vectorf = MeldeRix.Visualization.Vectorf;

using System.Drawing;

namespace MeldeRix.Visualization.TransactionData
{
  public class Light
  {
    public Vectorf position;
    public float weight;
    public Vectorf direction;
    public float cosHalfSpotCutoffAngle;
    public float attenuationConst;
    public float attenuationLinear;
    public float attenuationQuad;
    public float attenuationSpotExponent;
    public Color ambientColor;
    public Color diffuseColor;
    public Color specularColor;
  }
}
