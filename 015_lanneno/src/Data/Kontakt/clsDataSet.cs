namespace lanneno.Data.Kontakt
{
}
