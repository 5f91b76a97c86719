/*
 * Adds one company contact and one user for each command-line argument, saves them all, and prints
 * them back from a fresh context. The first context creates the tables and queues the objects, and
 * a single SaveChanges writes them. The second context then reads companies with their contacts'
 * ranks and phones, and lists the users. With no arguments, the tables are still created and the
 * output is empty.
 */
using System;
using System.Linq;
using RolodexEF;
using RolodexEF.Stubs;

class Program
{
    static void Main(string[] args)
    {
        // The handler only serves resource lookups made after it is attached, so it must be
        // registered before the first context is created.
        EntitySchemaResources.Register();
        using (RolodexEntities context = new RolodexEntities())
        {
            // The in-memory store starts empty in each process, so its tables are made first.
            context.CreateDatabase();
            foreach (string name in args)
            {
                CompanyContacts contact = CompanyContacts.CreateCompanyContacts(0, "Ann", "Lee", 52000m);
                // Each argument gets its own company and its own new "Manager" rank, so the
                // arguments "Acme" and "Beta" give two companies, two contacts, two Manager rows,
                // four phones and two users.
                contact.Companies = Companies.CreateCompanies(0, name, DateTime.Now);
                contact.Ranks = Ranks.CreateRanks(0, "Manager");
                contact.CompanyContactPhones.Add(CompanyContactPhones.CreateCompanyContactPhones(0, "555-0100", "555-0101"));
                contact.CompanyContactPhones.Add(CompanyContactPhones.CreateCompanyContactPhones(0, "555-0102", ""));
                context.AddToCompanyContacts(contact);
                context.AddToUsers(Users.CreateUsers(0, name.ToLower(), "secret", "Editor"));
            }
            context.SaveChanges();
        }
        // A second context holds nothing tracked from the first, so everything printed below is
        // read back from the store.
        using (RolodexEntities context = new RolodexEntities())
        {
            // The dotted Include paths load each company's contacts and, for each contact, its
            // rank and phones. Without the Ranks path, contact.Ranks stays null and the rank
            // lookup below throws.
            foreach (Companies company in context.Companies.Include("CompanyContacts.Ranks").Include("CompanyContacts.CompanyContactPhones"))
            {
                Console.WriteLine("{0} {1}", company.CompanyId, company.CompanyName);
                foreach (CompanyContacts contact in company.CompanyContacts)
                {
                    Console.WriteLine("  {0} {1}, {2}, phones: {3}", contact.FirstName, contact.LastName, contact.Ranks.Rank,
                        string.Join(", ", contact.CompanyContactPhones.Select(phone => phone.PhoneNumber)));
                }
            }
            foreach (Users user in context.Users)
            {
                Console.WriteLine("user {0} ({1})", user.UserName, user.Role);
            }
        }
    }
}
