namespace WeldaFen.Ubl
{
    /// <summary>
    /// XML namespaces of the UBL 2.1 documents (OASIS), as the serializers below write them.
    /// </summary>
    public static class UblNamespaces
    {
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string DespatchAdvice = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
    }
}
