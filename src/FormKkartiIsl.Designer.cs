namespace WeldaFen
{
    partial class FormKkartiIsl
    {
    }
}
