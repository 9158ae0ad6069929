// Stand-in for devDept.Eyeshot.licenseType of the vendor CAD library (not here): the editions its
// callers name, ordered as the licence guards compare them (the paid editions above 1).
namespace devDept.Eyeshot
{
	public enum licenseType : byte
	{
		None = 0,
		Trial = 1,
		Fem = 2,
		Pro = 3,
		Ultimate = 4
	}
}
