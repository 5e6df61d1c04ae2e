/*
 * Stand-in for the AlmeLor database library of the controller (AlmeLor_x64.dll and
 * AlmeLor_x86.dll, the JDB calls of the runtime; see kernel.h). There is no database engine:
 * every table is one text file under the folder that JDB_Set_Path names (until then the
 * system Database folder), one record a line, its fields in the order below separated by tabs;
 * inside a field "\\", "\t", "\n" and "\r" stand for a backslash, tab, newline and carriage
 * return. A table or key name becomes a file name with every byte other than a letter, a digit,
 * '_', '-' or a '.' that does not lead written as %XX, so the day table "2024/01/02" is
 * AlarmLog/2024%2F01%2F02.txt.
 *
 *   LotRecipe.txt, ClusterRecipe.txt  Name Group User Time Content
 *   PM_Recipe.txt                     Name Module Group User Time Content, and the unit
 *   PM_Recipe_Unit.txt                PM unit: the PMs of one unit share their recipes
 *   Config/<table>.txt                IO_Name IO_Value
 *   Login/Group.txt                   GroupID GroupName GroupLevel
 *   Login/User.txt                    UserID UserName Password GroupID
 *   AlarmLog/<day>.txt                AlarmName AlarmText PostTime Recover RecoverTime Module
 *                                     AlarmID AlarmLevel CodePosition Description
 *   OpLog/<day>.txt                   UserName GroupName PageModule LogTime LogText; the user
 *                                     log (JDB_Add_UserLog) is written into it too
 *   DataLog/<key>/<table>.txt         LotID PM_Recipe ProcessID Time Data
 *   DataLogIO/<key>.txt               IO_Name Poll_Time (point and type come from the IO table)
 *   ProcessLog/<key>/<table>.txt      LotID Source Slot PM_Recipe ProcessID Status StartTime
 *                                     EndTime Data Type
 * The lot log is read from the process logs: the table of a lot holds the process records of
 * that LotID, in the *_ItemPtr layout of a process record.
 *
 * Records go to the caller as a malloc'd array in the *_ItemPtr layout of the C# side, with
 * malloc'd strings; the matching Free call releases both. Recipe, config, group and user names
 * are unique in their table: New refuses a name that exists, Modify one that does not, Save
 * does either. The C# side declares each import as _dll_JDB_<name>_x64 and _x86 with no entry
 * point, so both names are exported for one function; the longer form of an overload pair is
 * JDB_<name>_Ex. A recipe's RECIPE_STATUS has no column here.
 */
#define _GNU_SOURCE
#include "kernel.h"
#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define PAIR(name) \
    EXPORT __typeof__(name) _dll_##name##_x64 __attribute__((alias(#name))); \
    EXPORT __typeof__(name) _dll_##name##_x86 __attribute__((alias(#name)));

#define PATH 2048
#define MAX_FIELDS 10

enum { ALARM_POST_TIME = 2, ALARM_ID = 6 };
enum { PROC_LOT = 0, PROC_ID = 4, PROC_START = 6, PROC_END = 7, PROC_TYPE = 9 };

/* ---- files and names ---- */

static char g_root[1024];

static const char *root(void)
{
    if (!g_root[0]) k_copy(g_root, sizeof g_root, JSystem_Get_Database_Path());
    return g_root;
}

static const char *str(const char *s) { return s ? s : ""; }

static int make_dirs(const char *dir)
{
    char buf[PATH];
    k_copy(buf, sizeof buf, dir);
    for (char *p = buf + 1; *p; p++)
        if (*p == '/') { *p = '\0'; mkdir(buf, 0777); *p = '/'; }
    return mkdir(buf, 0777) == 0 || errno == EEXIST;
}

static void encode(char *out, size_t size, const char *name)
{
    size_t n = 0;
    for (const unsigned char *p = (const unsigned char *)str(name); *p && n + 4 < size; p++) {
        if (isalnum(*p) || *p == '_' || *p == '-' || (*p == '.' && n > 0)) out[n++] = (char)*p;
        else n += snprintf(out + n, size - n, "%%%02X", *p);
    }
    out[n] = '\0';
}

static void decode(char *out, size_t size, const char *file, size_t len)
{
    size_t n = 0;
    for (size_t i = 0; i < len && n + 1 < size; i++) {
        unsigned v;
        if (file[i] == '%' && i + 2 < len && sscanf(file + i + 1, "%2x", &v) == 1) { out[n++] = (char)v; i += 2; }
        else out[n++] = file[i];
    }
    out[n] = '\0';
}

/* The folder of a database, with the folder of the key under it if there is a key. */
static void db_dir(char *out, const char *db, const char *key)
{
    char k[600];
    encode(k, sizeof k, key);
    if (key) snprintf(out, PATH, "%s/%s/%s", root(), db, k);
    else snprintf(out, PATH, "%s/%s", root(), db);
}

static void table_file(char *out, const char *dir, const char *name)
{
    char t[600];
    encode(t, sizeof t, name);
    snprintf(out, PATH, "%s/%s.txt", dir, t);
}

static void root_file(char *out, const char *name) { snprintf(out, PATH, "%s/%s", root(), name); }

/* Today as the day tables are named, "yyyy/MM/dd". */
static void today(char out[11]) { memcpy(out, k_now(), 10); out[10] = '\0'; }

/* ---- tables in memory ---- */

typedef struct { int nf, n, cap; char **v; } table;

static const char *cell(const table *t, int row, int col) { return t->v[(size_t)row * t->nf + col]; }

static void tab_set(table *t, int row, int col, const char *s)
{
    char **c = &t->v[(size_t)row * t->nf + col];
    free(*c);
    *c = k_dup(s);
}

static void tab_add(table *t, const char *const *fields)
{
    if (t->n == t->cap) {
        t->cap = t->cap ? t->cap * 2 : 16;
        t->v = realloc(t->v, (size_t)t->cap * t->nf * sizeof(char *));
    }
    for (int i = 0; i < t->nf; i++) t->v[(size_t)t->n * t->nf + i] = k_dup(fields[i]);
    t->n++;
}

static void tab_del(table *t, int row)
{
    for (int i = 0; i < t->nf; i++) free(t->v[(size_t)row * t->nf + i]);
    memmove(t->v + (size_t)row * t->nf, t->v + (size_t)(row + 1) * t->nf, (size_t)(t->n - row - 1) * t->nf * sizeof(char *));
    t->n--;
}

static void tab_free(table *t)
{
    for (size_t i = 0; i < (size_t)t->n * t->nf; i++) free(t->v[i]);
    free(t->v);
    t->v = NULL;
    t->n = t->cap = 0;
}

/* The first row whose column col is val (and, with ucol >= 0, whose column ucol is unit). */
static int tab_find(const table *t, int col, const char *val, int ucol, const char *unit)
{
    for (int r = 0; r < t->n; r++)
        if (strcmp(cell(t, r, col), str(val)) == 0 && (ucol < 0 || strcmp(cell(t, r, ucol), unit) == 0)) return r;
    return -1;
}

static void unescape(char *s)
{
    char *o = s;
    for (; *s; s++) {
        if (*s == '\\' && s[1]) {
            s++;
            *o++ = *s == 't' ? '\t' : *s == 'n' ? '\n' : *s == 'r' ? '\r' : *s;
        } else {
            *o++ = *s;
        }
    }
    *o = '\0';
}

/* Reads a table file; 0 if there is none (the table is then empty). */
static int tab_load(table *t, int nf, const char *file)
{
    memset(t, 0, sizeof *t);
    t->nf = nf;
    FILE *f = fopen(file, "r");
    if (!f) return 0;
    char *line = NULL;
    size_t cap = 0;
    ssize_t len;
    while ((len = getline(&line, &cap, f)) >= 0) {
        if (len > 0 && line[len - 1] == '\n') line[--len] = '\0';
        if (len == 0) continue;
        const char *fields[MAX_FIELDS];
        char *p = line;
        for (int i = 0; i < nf; i++) {
            char *field = p ? p : "";
            if (p) {
                char *tab = strchr(p, '\t');
                if (tab) { *tab = '\0'; p = tab + 1; } else p = NULL;
                unescape(field);
            }
            fields[i] = field;
        }
        tab_add(t, fields);
    }
    free(line);
    fclose(f);
    return 1;
}

static int tab_save(const table *t, const char *file)
{
    char dir[PATH], tmp[PATH + 8];
    k_copy(dir, sizeof dir, file);
    char *slash = strrchr(dir, '/');
    if (slash) { *slash = '\0'; make_dirs(dir); }
    snprintf(tmp, sizeof tmp, "%s.tmp", file);
    FILE *f = fopen(tmp, "w");
    if (!f) return K_FAIL;
    for (int r = 0; r < t->n; r++) {
        for (int c = 0; c < t->nf; c++) {
            if (c) fputc('\t', f);
            for (const char *s = cell(t, r, c); *s; s++) {
                if (*s == '\\') fputs("\\\\", f);
                else if (*s == '\t') fputs("\\t", f);
                else if (*s == '\n') fputs("\\n", f);
                else if (*s == '\r') fputs("\\r", f);
                else fputc(*s, f);
            }
        }
        fputc('\n', f);
    }
    if (fclose(f) != 0) { remove(tmp); return K_FAIL; }
    return rename(tmp, file) == 0 ? K_OK : K_FAIL;
}

/* ---- what goes to the caller ---- */

/* A block of n records of k string pointers: copies of the first k fields of the rows listed. */
static void *rows_out(const table *t, const int *rows, int n, int k)
{
    if (n <= 0) return NULL;
    char **out = malloc((size_t)n * k * sizeof(char *));
    for (int i = 0; i < n; i++)
        for (int j = 0; j < k; j++) out[(size_t)i * k + j] = k_dup(cell(t, rows ? rows[i] : i, j));
    return out;
}

static void free_records(void **list, int count, int k)
{
    if (!list || !*list) return;
    char **p = *list;
    for (size_t i = 0; i < (size_t)count * k; i++) free(p[i]);
    free(p);
    *list = NULL;
}

static int by_name(const void *a, const void *b) { return strcmp(*(char *const *)a, *(char *const *)b); }

/* The names of the tables in a folder, sorted. */
static int list_tables(const char *dir, void **list, int *count)
{
    *list = NULL;
    *count = 0;
    DIR *d = opendir(dir);
    if (!d) return K_FAIL;
    char **names = NULL;
    int n = 0;
    struct dirent *e;
    while ((e = readdir(d))) {
        size_t len = strlen(e->d_name);
        if (len < 5 || strcmp(e->d_name + len - 4, ".txt") != 0) continue;
        char name[600];
        decode(name, sizeof name, e->d_name, len - 4);
        names = realloc(names, (n + 1) * sizeof(char *));
        names[n++] = k_dup(name);
    }
    closedir(d);
    if (n) qsort(names, n, sizeof(char *), by_name);
    *list = names;
    *count = n;
    return K_OK;
}

/* ---- log tables: named tables of records under a database folder (and a key) ---- */

static int log_names(const char *db, const char *key, void **list, int *count)
{
    char dir[PATH];
    k_lock();
    db_dir(dir, db, key);
    int ok = list_tables(dir, list, count);
    k_unlock();
    return ok;
}

static int log_get(const char *db, const char *key, const char *name, int nf, void **list, int *count)
{
    char dir[PATH], file[PATH];
    table t;
    k_lock();
    db_dir(dir, db, key);
    table_file(file, dir, name);
    int found = tab_load(&t, nf, file);
    *list = rows_out(&t, NULL, t.n, nf);
    *count = t.n;
    tab_free(&t);
    k_unlock();
    return found ? K_OK : K_FAIL;
}

static int log_add(const char *db, const char *key, const char *name, int nf, const char *const *item)
{
    char dir[PATH], file[PATH];
    table t;
    k_lock();
    db_dir(dir, db, key);
    table_file(file, dir, name);
    tab_load(&t, nf, file);
    tab_add(&t, item);
    int ok = tab_save(&t, file);
    tab_free(&t);
    k_unlock();
    return ok;
}

static int log_find(const char *db, const char *key, const char *name)
{
    char dir[PATH], file[PATH];
    k_lock();
    db_dir(dir, db, key);
    table_file(file, dir, name);
    int ok = access(file, F_OK) == 0;
    k_unlock();
    return ok ? K_OK : K_FAIL;
}

static int log_drop(const char *db, const char *key, const char *name)
{
    char dir[PATH], file[PATH];
    k_lock();
    db_dir(dir, db, key);
    table_file(file, dir, name);
    int ok = remove(file) == 0;
    k_unlock();
    return ok ? K_OK : K_FAIL;
}

static int connect_db(const char *db, const char *key)
{
    char dir[PATH];
    k_lock();
    db_dir(dir, db, key);
    int ok = make_dirs(dir);
    k_unlock();
    return ok ? K_OK : K_FAIL;
}

/* ---- database path ---- */

static int JDB_Set_Path(const char *Path)
{
    if (!Path || !Path[0] || !make_dirs(Path)) return K_FAIL;
    k_lock();
    k_copy(g_root, sizeof g_root, Path);
    k_unlock();
    return K_OK;
}
PAIR(JDB_Set_Path)

static void JDB_Get_Path(char *Path) { k_lock(); k_copy(Path, 255, root()); k_unlock(); }
PAIR(JDB_Get_Path)

/* ---- recipes ---- */

typedef struct { const char *file; int nf, k, ucol; } recipe_db;
static const recipe_db LOT = { "LotRecipe.txt", 5, 5, -1 };
static const recipe_db CLUSTER = { "ClusterRecipe.txt", 5, 5, -1 };
static const recipe_db PM = { "PM_Recipe.txt", 7, 6, 6 };

/* The unit whose recipes a PM uses: the one Set_PM_Recipe_Unit gave it, or the PM itself. */
static void pm_unit(char *out, size_t size, const char *pm)
{
    char file[PATH];
    table t;
    root_file(file, "PM_Recipe_Unit.txt");
    tab_load(&t, 2, file);
    int r = tab_find(&t, 0, pm, -1, NULL);
    k_copy(out, size, r >= 0 ? cell(&t, r, 1) : str(pm));
    tab_free(&t);
}

static int recipe_load(const recipe_db *db, table *t, const char *pm, char *unit)
{
    char file[PATH];
    unit[0] = '\0';
    if (db->ucol >= 0) pm_unit(unit, 600, pm);
    root_file(file, db->file);
    return tab_load(t, db->nf, file);
}

static int recipe_save(const recipe_db *db, const table *t)
{
    char file[PATH];
    root_file(file, db->file);
    return tab_save(t, file);
}

/* The recipes of the table (of a PM's unit); with a pattern, those whose name contains it. */
static int recipe_list(const recipe_db *db, const char *pm, const char *pattern, void **list, int *count)
{
    table t;
    char unit[600];
    k_lock();
    recipe_load(db, &t, pm, unit);
    int *rows = malloc((t.n + 1) * sizeof(int)), n = 0;
    for (int r = 0; r < t.n; r++)
        if ((db->ucol < 0 || strcmp(cell(&t, r, db->ucol), unit) == 0) && (!pattern || strstr(cell(&t, r, 0), pattern)))
            rows[n++] = r;
    *list = rows_out(&t, rows, n, db->k);
    *count = n;
    free(rows);
    tab_free(&t);
    k_unlock();
    return pattern && n == 0 ? K_FAIL : K_OK;
}

static int recipe_get(const recipe_db *db, const char *pm, const char *name, void **item)
{
    table t;
    char unit[600];
    k_lock();
    recipe_load(db, &t, pm, unit);
    int r = tab_find(&t, 0, name, db->ucol, unit);
    if (r >= 0) *item = rows_out(&t, &r, 1, db->k);
    tab_free(&t);
    k_unlock();
    return r >= 0 ? K_OK : K_FAIL;
}

static int recipe_names(const recipe_db *db, const char *pm, void **list, int *count)
{
    table t;
    char unit[600];
    k_lock();
    recipe_load(db, &t, pm, unit);
    char **names = t.n ? malloc(t.n * sizeof(char *)) : NULL;
    int n = 0;
    for (int r = 0; r < t.n; r++)
        if (db->ucol < 0 || strcmp(cell(&t, r, db->ucol), unit) == 0) names[n++] = k_dup(cell(&t, r, 0));
    *list = names;
    *count = n;
    tab_free(&t);
    k_unlock();
    return K_OK;
}

enum { NEW, MODIFY, SAVE };

/* New, Modify or Save of a recipe record; a PM recipe goes to the unit of its Module. */
static int recipe_put(const recipe_db *db, const char *const *item, int mode)
{
    table t;
    char unit[600];
    const char *fields[MAX_FIELDS];
    k_lock();
    recipe_load(db, &t, db->ucol >= 0 ? item[1] : NULL, unit);
    for (int i = 0; i < db->k; i++) fields[i] = item[i];
    if (db->ucol >= 0) fields[db->ucol] = unit;
    int r = tab_find(&t, 0, item[0], db->ucol, unit), ok = K_FAIL;
    if (r >= 0 && mode != NEW) {
        for (int i = 0; i < db->nf; i++) tab_set(&t, r, i, fields[i]);
        ok = recipe_save(db, &t);
    } else if (r < 0 && mode != MODIFY) {
        tab_add(&t, fields);
        ok = recipe_save(db, &t);
    }
    tab_free(&t);
    k_unlock();
    return ok;
}

static int recipe_delete(const recipe_db *db, const char *pm, const char *name)
{
    table t;
    char unit[600];
    k_lock();
    recipe_load(db, &t, pm, unit);
    int r = tab_find(&t, 0, name, db->ucol, unit), ok = K_FAIL;
    if (r >= 0) { tab_del(&t, r); ok = recipe_save(db, &t); }
    tab_free(&t);
    k_unlock();
    return ok;
}

static int recipe_drop(const recipe_db *db)
{
    char file[PATH];
    k_lock();
    root_file(file, db->file);
    int ok = remove(file) == 0;
    k_unlock();
    return ok ? K_OK : K_FAIL;
}

/* Renames row r's column col unless another row (of the same unit) has the new name. */
static int rename_row(table *t, int r, int col, const char *new_name, int ucol, const char *unit)
{
    int other = tab_find(t, col, new_name, ucol, unit);
    if (r < 0 || (other >= 0 && other != r)) return 0;
    tab_set(t, r, col, new_name);
    return 1;
}

static int recipe_rename(const recipe_db *db, const char *pm, const char *new_name, const char *old_name)
{
    table t;
    char unit[600];
    k_lock();
    recipe_load(db, &t, pm, unit);
    int ok = rename_row(&t, tab_find(&t, 0, old_name, db->ucol, unit), 0, new_name, db->ucol, unit) ? recipe_save(db, &t) : K_FAIL;
    tab_free(&t);
    k_unlock();
    return ok;
}

static int JDB_Get_LotRecipe_List(void **Recipe_Ptr, int *Item_Count) { return recipe_list(&LOT, NULL, NULL, Recipe_Ptr, Item_Count); }
PAIR(JDB_Get_LotRecipe_List)
static int JDB_Find_LotRecipe(const char *Recipe_Name, void **Recipe_Ptr, int *Item_Count) { return recipe_list(&LOT, NULL, str(Recipe_Name), Recipe_Ptr, Item_Count); }
PAIR(JDB_Find_LotRecipe)
static void JDB_Free_LotRecipe_List(void **Recipe_Ptr, int Item_Count) { free_records(Recipe_Ptr, Item_Count, LOT.k); }
PAIR(JDB_Free_LotRecipe_List)
static int JDB_Get_LotRecipe(const char *Recipe_Name, void **Recipe_Ptr) { return recipe_get(&LOT, NULL, Recipe_Name, Recipe_Ptr); }
PAIR(JDB_Get_LotRecipe)
static void JDB_Free_LotRecipe(void **Recipe_Ptr) { free_records(Recipe_Ptr, 1, LOT.k); }
PAIR(JDB_Free_LotRecipe)
static int JDB_Get_LotRecipe_Name_List(void **Recipe_Ptr, int *Item_Count) { return recipe_names(&LOT, NULL, Recipe_Ptr, Item_Count); }
PAIR(JDB_Get_LotRecipe_Name_List)
static void JDB_Free_LotRecipe_Name_List(void **Recipe_Ptr, int Item_Count) { free_records(Recipe_Ptr, Item_Count, 1); }
PAIR(JDB_Free_LotRecipe_Name_List)
static int JDB_New_LotRecipe(const char **Recipe) { return recipe_put(&LOT, Recipe, NEW); }
PAIR(JDB_New_LotRecipe)
static int JDB_Modify_LotRecipe(const char **Recipe, int RECIPE_STATUS) { (void)RECIPE_STATUS; return recipe_put(&LOT, Recipe, MODIFY); }
PAIR(JDB_Modify_LotRecipe)
static int JDB_Save_LotRecipe(const char **Recipe) { return recipe_put(&LOT, Recipe, SAVE); }
PAIR(JDB_Save_LotRecipe)
static int JDB_Delete_LotRecipe(const char *Recipe_Name) { return recipe_delete(&LOT, NULL, Recipe_Name); }
PAIR(JDB_Delete_LotRecipe)
static int JDB_Delete_LotRecipe_Table(void) { return recipe_drop(&LOT); }
PAIR(JDB_Delete_LotRecipe_Table)
static int JDB_Rename_LotRecipe(const char *Recipe_New_Name, const char *Recipe_Old_Name) { return recipe_rename(&LOT, NULL, Recipe_New_Name, Recipe_Old_Name); }
PAIR(JDB_Rename_LotRecipe)

static int JDB_Get_ClusterRecipe_List(void **Recipe_Ptr, int *Item_Count) { return recipe_list(&CLUSTER, NULL, NULL, Recipe_Ptr, Item_Count); }
PAIR(JDB_Get_ClusterRecipe_List)
static void JDB_Free_ClusterRecipe_List(void **Recipe_Ptr, int Item_Count) { free_records(Recipe_Ptr, Item_Count, CLUSTER.k); }
PAIR(JDB_Free_ClusterRecipe_List)
static int JDB_Find_ClusterRecipe(const char *Recipe_Name, void **Recipe_Ptr, int *Item_Count) { return recipe_list(&CLUSTER, NULL, str(Recipe_Name), Recipe_Ptr, Item_Count); }
PAIR(JDB_Find_ClusterRecipe)
static int JDB_Get_ClusterRecipe(const char *Recipe_Name, void **Recipe_Ptr) { return recipe_get(&CLUSTER, NULL, Recipe_Name, Recipe_Ptr); }
PAIR(JDB_Get_ClusterRecipe)
static void JDB_Free_ClusterRecipe(void **Recipe_Ptr) { free_records(Recipe_Ptr, 1, CLUSTER.k); }
PAIR(JDB_Free_ClusterRecipe)
static int JDB_Get_ClusterRecipe_Name_List(void **Recipe_Ptr, int *Item_Count) { return recipe_names(&CLUSTER, NULL, Recipe_Ptr, Item_Count); }
PAIR(JDB_Get_ClusterRecipe_Name_List)
static void JDB_Free_ClusterRecipe_Name_List(void **Recipe_Ptr, int Item_Count) { free_records(Recipe_Ptr, Item_Count, 1); }
PAIR(JDB_Free_ClusterRecipe_Name_List)
static int JDB_New_ClusterRecipe(const char **Recipe) { return recipe_put(&CLUSTER, Recipe, NEW); }
PAIR(JDB_New_ClusterRecipe)
static int JDB_Modify_ClusterRecipe(const char **Recipe, int RECIPE_STATUS) { (void)RECIPE_STATUS; return recipe_put(&CLUSTER, Recipe, MODIFY); }
PAIR(JDB_Modify_ClusterRecipe)
static int JDB_Save_ClusterRecipe(const char **Recipe) { return recipe_put(&CLUSTER, Recipe, SAVE); }
PAIR(JDB_Save_ClusterRecipe)
static int JDB_Delete_ClusterRecipe(const char *Recipe_Name) { return recipe_delete(&CLUSTER, NULL, Recipe_Name); }
PAIR(JDB_Delete_ClusterRecipe)
static int JDB_Delete_ClusterRecipe_Table(void) { return recipe_drop(&CLUSTER); }
PAIR(JDB_Delete_ClusterRecipe_Table)
static int JDB_Rename_ClusterRecipe(const char *Recipe_New_Name, const char *Recipe_Old_Name) { return recipe_rename(&CLUSTER, NULL, Recipe_New_Name, Recipe_Old_Name); }
PAIR(JDB_Rename_ClusterRecipe)

static int JDB_Get_PM_Recipe_List(const char *PM_Name, void **Recipe_Ptr, int *Item_Count) { return recipe_list(&PM, PM_Name, NULL, Recipe_Ptr, Item_Count); }
PAIR(JDB_Get_PM_Recipe_List)
static void JDB_Free_PM_Recipe_List(void **Recipe_Ptr, int Item_Count) { free_records(Recipe_Ptr, Item_Count, PM.k); }
PAIR(JDB_Free_PM_Recipe_List)
static int JDB_Find_PM_Recipe(const char *PM_Name, const char *Recipe_Name, void **Recipe_Ptr, int *Item_Count) { return recipe_list(&PM, PM_Name, str(Recipe_Name), Recipe_Ptr, Item_Count); }
PAIR(JDB_Find_PM_Recipe)
static int JDB_Get_PM_Recipe(const char *PM_Name, const char *Recipe_Name, void **Recipe_Ptr) { return recipe_get(&PM, PM_Name, Recipe_Name, Recipe_Ptr); }
PAIR(JDB_Get_PM_Recipe)
static void JDB_Free_PM_Recipe(void **Recipe_Ptr) { free_records(Recipe_Ptr, 1, PM.k); }
PAIR(JDB_Free_PM_Recipe)
static int JDB_Get_PM_Recipe_Name_List(const char *PM_Name, void **Recipe_Ptr, int *Item_Count) { return recipe_names(&PM, PM_Name, Recipe_Ptr, Item_Count); }
PAIR(JDB_Get_PM_Recipe_Name_List)
static void JDB_Free_PM_Recipe_Name_List(void **Recipe_Ptr, int Item_Count) { free_records(Recipe_Ptr, Item_Count, 1); }
PAIR(JDB_Free_PM_Recipe_Name_List)
static int JDB_New_PM_Recipe(const char **Recipe) { return recipe_put(&PM, Recipe, NEW); }
PAIR(JDB_New_PM_Recipe)
static int JDB_Modify_PM_Recipe(const char **Recipe, int RECIPE_STATUS) { (void)RECIPE_STATUS; return recipe_put(&PM, Recipe, MODIFY); }
PAIR(JDB_Modify_PM_Recipe)
static int JDB_Save_PM_Recipe(const char **Recipe) { return recipe_put(&PM, Recipe, SAVE); }
PAIR(JDB_Save_PM_Recipe)
static int JDB_Delete_PM_Recipe(const char *PM_Name, const char *Recipe_Name) { return recipe_delete(&PM, PM_Name, Recipe_Name); }
PAIR(JDB_Delete_PM_Recipe)
static int JDB_Delete_PM_Recipe_Table(void) { return recipe_drop(&PM); }
PAIR(JDB_Delete_PM_Recipe_Table)
static int JDB_Rename_PM_Recipe(const char *PM_Name, const char *Recipe_New_Name, const char *Recipe_Old_Name) { return recipe_rename(&PM, PM_Name, Recipe_New_Name, Recipe_Old_Name); }
PAIR(JDB_Rename_PM_Recipe)

static int JDB_Set_PM_Recipe_Unit(const char *PM_Name, const char *Unit_Name)
{
    char file[PATH];
    table t;
    const char *fields[2] = { str(PM_Name), str(Unit_Name) };
    k_lock();
    root_file(file, "PM_Recipe_Unit.txt");
    tab_load(&t, 2, file);
    int r = tab_find(&t, 0, PM_Name, -1, NULL);
    if (r >= 0) tab_set(&t, r, 1, Unit_Name);
    else tab_add(&t, fields);
    int ok = tab_save(&t, file);
    tab_free(&t);
    k_unlock();
    return ok;
}
PAIR(JDB_Set_PM_Recipe_Unit)

/* ---- config: name and value pairs in named tables ---- */

static int JDB_Connect_Config(void) { return connect_db("Config", NULL); }
PAIR(JDB_Connect_Config)
static void JDB_Disconnect_Config(void) { }
PAIR(JDB_Disconnect_Config)

static int config_load(table *t, const char *Table_Name, char *file)
{
    char dir[PATH];
    db_dir(dir, "Config", NULL);
    table_file(file, dir, Table_Name);
    return tab_load(t, 2, file);
}

static int JDB_Get_Config(const char *IO_Name, char **IO_Value, const char *Table_Name)
{
    char file[PATH];
    table t;
    k_lock();
    config_load(&t, Table_Name, file);
    int r = tab_find(&t, 0, IO_Name, -1, NULL);
    if (r >= 0) *IO_Value = k_dup(cell(&t, r, 1));
    tab_free(&t);
    k_unlock();
    return r >= 0 ? K_OK : K_FAIL;
}
PAIR(JDB_Get_Config)

static void JDB_Free_Config(char **IO_Value) { if (IO_Value) { free(*IO_Value); *IO_Value = NULL; } }
PAIR(JDB_Free_Config)

static int JDB_Get_Config_List(void **Config_List, int *Item_Count, const char *Table_Name)
{
    char file[PATH];
    table t;
    k_lock();
    int found = config_load(&t, Table_Name, file);
    *Config_List = rows_out(&t, NULL, t.n, 2);
    *Item_Count = t.n;
    tab_free(&t);
    k_unlock();
    return found ? K_OK : K_FAIL;
}
PAIR(JDB_Get_Config_List)

static int JDB_Free_Config_List(void **Config_List, int Item_Count) { free_records(Config_List, Item_Count, 2); return K_OK; }
PAIR(JDB_Free_Config_List)

static int JDB_Save_Config(const char **Config_List, int Item_Count, const char *Table_Name)
{
    char file[PATH];
    table t;
    k_lock();
    config_load(&t, Table_Name, file);
    for (int i = 0; i < Item_Count; i++) {
        const char *fields[2] = { str(Config_List[2 * i]), str(Config_List[2 * i + 1]) };
        int r = tab_find(&t, 0, fields[0], -1, NULL);
        if (r >= 0) tab_set(&t, r, 1, fields[1]);
        else tab_add(&t, fields);
    }
    int ok = tab_save(&t, file);
    tab_free(&t);
    k_unlock();
    return ok;
}
PAIR(JDB_Save_Config)

/* Deletes the names listed; 1 if the table had every one of them. */
static int JDB_Delete_Config(const char **Config_List, int Item_Count, const char *Table_Name)
{
    char file[PATH];
    table t;
    k_lock();
    int ok = config_load(&t, Table_Name, file);
    for (int i = 0; ok && i < Item_Count; i++) {
        int r = tab_find(&t, 0, Config_List[2 * i], -1, NULL);
        if (r >= 0) tab_del(&t, r); else ok = 0;
    }
    ok = ok && tab_save(&t, file) == K_OK;
    tab_free(&t);
    k_unlock();
    return ok ? K_OK : K_FAIL;
}
PAIR(JDB_Delete_Config)

/* ---- login groups and users ---- */

typedef struct { int GroupID; char *GroupName; int GroupLevel; } group_item;
typedef struct { int UserID; char *UserName; char *Password; int GroupID; } user_item;
enum { G_ID, G_NAME, G_LEVEL };
enum { U_ID, U_NAME, U_PASSWORD, U_GROUP };

static int login_load(table *t, const char *name, int nf, char *file)
{
    snprintf(file, PATH, "%s/Login/%s", root(), name);
    return tab_load(t, nf, file);
}

static int next_id(const table *t, int col)
{
    int id = 0;
    for (int r = 0; r < t->n; r++) if (atoi(cell(t, r, col)) > id) id = atoi(cell(t, r, col));
    return id + 1;
}

static void set_int(table *t, int r, int col, int v) { char num[16]; snprintf(num, sizeof num, "%d", v); tab_set(t, r, col, num); }

static int JDB_Connect_Login(void) { return connect_db("Login", NULL); }
PAIR(JDB_Connect_Login)
static void JDB_Disconnect_Login(void) { }
PAIR(JDB_Disconnect_Login)

static int JDB_Get_LoginGroup_List(void **LoginGroup_List, int *Item_Count)
{
    char file[PATH];
    table t;
    k_lock();
    login_load(&t, "Group.txt", 3, file);
    group_item *list = t.n ? calloc(t.n, sizeof *list) : NULL;
    for (int r = 0; r < t.n; r++) {
        list[r].GroupID = atoi(cell(&t, r, G_ID));
        list[r].GroupName = k_dup(cell(&t, r, G_NAME));
        list[r].GroupLevel = atoi(cell(&t, r, G_LEVEL));
    }
    *LoginGroup_List = list;
    *Item_Count = t.n;
    tab_free(&t);
    k_unlock();
    return K_OK;
}
PAIR(JDB_Get_LoginGroup_List)

static void JDB_Free_LoginGroup_List(void **LoginGroup_List, int Item_Count)
{
    group_item *list = LoginGroup_List ? *LoginGroup_List : NULL;
    if (!list) return;
    for (int i = 0; i < Item_Count; i++) free(list[i].GroupName);
    free(list);
    *LoginGroup_List = NULL;
}
PAIR(JDB_Free_LoginGroup_List)

/* The users of one group, or of all with a group below 0. */
static int user_list(int GroupID, void **LoginUser_List, int *Item_Count)
{
    char file[PATH];
    table t;
    k_lock();
    login_load(&t, "User.txt", 4, file);
    user_item *list = t.n ? calloc(t.n, sizeof *list) : NULL;
    int n = 0;
    for (int r = 0; r < t.n; r++) {
        if (GroupID >= 0 && atoi(cell(&t, r, U_GROUP)) != GroupID) continue;
        list[n].UserID = atoi(cell(&t, r, U_ID));
        list[n].UserName = k_dup(cell(&t, r, U_NAME));
        list[n].Password = k_dup(cell(&t, r, U_PASSWORD));
        list[n].GroupID = atoi(cell(&t, r, U_GROUP));
        n++;
    }
    *LoginUser_List = list;
    *Item_Count = n;
    tab_free(&t);
    k_unlock();
    return K_OK;
}

static int JDB_Get_LoginUser_List(void **LoginUser_List, int *Item_Count) { return user_list(-1, LoginUser_List, Item_Count); }
PAIR(JDB_Get_LoginUser_List)
EXPORT int JDB_Get_LoginUser_List_Ex(int GroupID, void **LoginUser_List, int *Item_Count) { return user_list(GroupID, LoginUser_List, Item_Count); }

static void JDB_Free_LoginUser_List(void **LoginUser_List, int Item_Count)
{
    user_item *list = LoginUser_List ? *LoginUser_List : NULL;
    if (!list) return;
    for (int i = 0; i < Item_Count; i++) { free(list[i].UserName); free(list[i].Password); }
    free(list);
    *LoginUser_List = NULL;
}
PAIR(JDB_Free_LoginUser_List)

/* A group is found by name; it keeps its ID unless the item gives one that no other group has. */
static int JDB_Save_LoginGroup(const group_item *LoginGroup_List, int Item_Count)
{
    char file[PATH];
    table t;
    int ok = 1;
    k_lock();
    login_load(&t, "Group.txt", 3, file);
    for (int i = 0; ok && i < Item_Count; i++) {
        const group_item *g = &LoginGroup_List[i];
        char id[16];
        snprintf(id, sizeof id, "%d", g->GroupID);
        int r = tab_find(&t, G_NAME, g->GroupName, -1, NULL), other = g->GroupID > 0 ? tab_find(&t, G_ID, id, -1, NULL) : -1;
        if (other >= 0 && other != r) { ok = 0; break; }
        if (r < 0) {
            const char *fields[3] = { "", str(g->GroupName), "" };
            tab_add(&t, fields);
            r = t.n - 1;
            set_int(&t, r, G_ID, g->GroupID > 0 ? g->GroupID : next_id(&t, G_ID));
        } else if (g->GroupID > 0) {
            set_int(&t, r, G_ID, g->GroupID);
        }
        set_int(&t, r, G_LEVEL, g->GroupLevel);
    }
    ok = ok && tab_save(&t, file) == K_OK;
    tab_free(&t);
    k_unlock();
    return ok ? K_OK : K_FAIL;
}
PAIR(JDB_Save_LoginGroup)

/* A user is found by name; a new one gets the next free UserID. */
static int JDB_Save_LoginUser(const user_item *LoginUser_List, int Item_Count)
{
    char file[PATH];
    table t;
    k_lock();
    login_load(&t, "User.txt", 4, file);
    for (int i = 0; i < Item_Count; i++) {
        const user_item *u = &LoginUser_List[i];
        int r = tab_find(&t, U_NAME, u->UserName, -1, NULL);
        if (r < 0) {
            const char *fields[4] = { "", str(u->UserName), "", "" };
            tab_add(&t, fields);
            r = t.n - 1;
            set_int(&t, r, U_ID, next_id(&t, U_ID));
        }
        tab_set(&t, r, U_PASSWORD, u->Password);
        set_int(&t, r, U_GROUP, u->GroupID);
    }
    int ok = tab_save(&t, file);
    tab_free(&t);
    k_unlock();
    return ok;
}
PAIR(JDB_Save_LoginUser)

static int JDB_Get_LoginGroupID(const char *Group_Name, int *Group_ID)
{
    char file[PATH];
    table t;
    k_lock();
    login_load(&t, "Group.txt", 3, file);
    int r = tab_find(&t, G_NAME, Group_Name, -1, NULL);
    if (r >= 0) *Group_ID = atoi(cell(&t, r, G_ID));
    tab_free(&t);
    k_unlock();
    return r >= 0 ? K_OK : K_FAIL;
}
PAIR(JDB_Get_LoginGroupID)

static int JDB_Get_LoginGroupName(int Group_ID, char **Group_Name)
{
    char file[PATH], id[16];
    table t;
    snprintf(id, sizeof id, "%d", Group_ID);
    k_lock();
    login_load(&t, "Group.txt", 3, file);
    int r = tab_find(&t, G_ID, id, -1, NULL);
    if (r >= 0) *Group_Name = k_dup(cell(&t, r, G_NAME));
    tab_free(&t);
    k_unlock();
    return r >= 0 ? K_OK : K_FAIL;
}
PAIR(JDB_Get_LoginGroupName)

static void JDB_Free_LoginGroupName(char **Group_Name) { if (Group_Name) { free(*Group_Name); *Group_Name = NULL; } }
PAIR(JDB_Free_LoginGroupName)

/* Deletes the rows named by the items (their name field at offset name_at); 1 if all were there. */
static int login_delete(const char *name, int nf, int col, const void *items, size_t size, size_t name_at, int Item_Count)
{
    char file[PATH];
    table t;
    k_lock();
    int ok = 1;
    login_load(&t, name, nf, file);
    for (int i = 0; i < Item_Count; i++) {
        const char *item_name = *(char *const *)((const char *)items + i * size + name_at);
        int r = tab_find(&t, col, item_name, -1, NULL);
        if (r >= 0) tab_del(&t, r); else ok = 0;
    }
    ok = tab_save(&t, file) == K_OK && ok;
    tab_free(&t);
    k_unlock();
    return ok ? K_OK : K_FAIL;
}

static int JDB_Delete_LoginGroup(const group_item *LoginGroup_List, int Item_Count)
{
    return login_delete("Group.txt", 3, G_NAME, LoginGroup_List, sizeof(group_item), offsetof(group_item, GroupName), Item_Count);
}
PAIR(JDB_Delete_LoginGroup)

static int JDB_Delete_LoginUser(const user_item *LoginUser_List, int Item_Count)
{
    return login_delete("User.txt", 4, U_NAME, LoginUser_List, sizeof(user_item), offsetof(user_item, UserName), Item_Count);
}
PAIR(JDB_Delete_LoginUser)

/* Renames a group or user, and sets the columns given (up to two, -1 for none). */
static int login_edit(const char *name, int nf, int col, const char *Old_Name, const char *New_Name, int col1, const char *value1, int col2, const char *value2)
{
    char file[PATH];
    table t;
    k_lock();
    login_load(&t, name, nf, file);
    int r = tab_find(&t, col, Old_Name, -1, NULL);
    int ok = rename_row(&t, r, col, New_Name, -1, NULL);
    if (ok && col1 >= 0) tab_set(&t, r, col1, value1);
    if (ok && col2 >= 0) tab_set(&t, r, col2, value2);
    ok = ok && tab_save(&t, file) == K_OK;
    tab_free(&t);
    k_unlock();
    return ok ? K_OK : K_FAIL;
}

static int JDB_Rename_LoginGroup(const char *Old_Name, const char *New_Name) { return login_edit("Group.txt", 3, G_NAME, Old_Name, New_Name, -1, NULL, -1, NULL); }
PAIR(JDB_Rename_LoginGroup)

static int JDB_Edit_LoginGroup(const char *Old_Name, const char *New_Name, int New_Level)
{
    char level[16];
    snprintf(level, sizeof level, "%d", New_Level);
    return login_edit("Group.txt", 3, G_NAME, Old_Name, New_Name, G_LEVEL, level, -1, NULL);
}
PAIR(JDB_Edit_LoginGroup)

static int JDB_Rename_LoginUser(const char *Old_Name, const char *New_Name) { return login_edit("User.txt", 4, U_NAME, Old_Name, New_Name, -1, NULL, -1, NULL); }
PAIR(JDB_Rename_LoginUser)

static int JDB_Edit_LoginUser(const char *Old_Name, const char *New_Name, const char *New_Password, int New_GroupID)
{
    char group[16];
    snprintf(group, sizeof group, "%d", New_GroupID);
    return login_edit("User.txt", 4, U_NAME, Old_Name, New_Name, U_PASSWORD, New_Password, U_GROUP, group);
}
PAIR(JDB_Edit_LoginUser)

/* ---- alarm log: one table a day ---- */

static void JDB_New_Log_Table_Name(char **Table_Name)
{
    static __thread char name[11];
    today(name);
    *Table_Name = name;
}
PAIR(JDB_New_Log_Table_Name)

/* A log table name is a day as New_Log_Table_Name writes it, "yyyy/MM/dd". */
static int JDB_Check_Log_TableName(const char *Table_Name)
{
    const char *s = str(Table_Name);
    if (strlen(s) != 10 || s[4] != '/' || s[7] != '/') return K_FAIL;
    for (int i = 0; i < 10; i++) if (i != 4 && i != 7 && !isdigit((unsigned char)s[i])) return K_FAIL;
    struct tm tm = { 0 };
    tm.tm_year = atoi(s) - 1900;
    tm.tm_mon = atoi(s + 5) - 1;
    tm.tm_mday = atoi(s + 8);
    tm.tm_hour = 12;
    int y = tm.tm_year, m = tm.tm_mon, d = tm.tm_mday;
    mktime(&tm);
    return tm.tm_year == y && tm.tm_mon == m && tm.tm_mday == d ? K_OK : K_FAIL;
}
PAIR(JDB_Check_Log_TableName)

static int JDB_Connect_AlarmLog(void) { return connect_db("AlarmLog", NULL); }
PAIR(JDB_Connect_AlarmLog)
static void JDB_Disconnect_AlarmLog(void) { }
PAIR(JDB_Disconnect_AlarmLog)
static int JDB_Get_AlarmLog_Name_List(void **Table_Name_List, int *Item_Count) { return log_names("AlarmLog", NULL, Table_Name_List, Item_Count); }
PAIR(JDB_Get_AlarmLog_Name_List)
static void JDB_Free_AlarmLog_Name_List(void **Table_Name_List, int Item_Count) { free_records(Table_Name_List, Item_Count, 1); }
PAIR(JDB_Free_AlarmLog_Name_List)
static int JDB_Get_AlarmLog(const char *Table_Name, void **log_Item_List, int *Item_Count) { return log_get("AlarmLog", NULL, Table_Name, 10, log_Item_List, Item_Count); }
PAIR(JDB_Get_AlarmLog)
static void JDB_Free_AlarmLog(void **log_Item_List, int Item_Count) { free_records(log_Item_List, Item_Count, 10); }
PAIR(JDB_Free_AlarmLog)
static int JDB_Add_AlarmLog(const char *Table_Name, const char **log_Item) { return log_add("AlarmLog", NULL, Table_Name, 10, log_Item); }
PAIR(JDB_Add_AlarmLog)
static int JDB_Find_AlarmLog(const char *Table_Name) { return log_find("AlarmLog", NULL, Table_Name); }
PAIR(JDB_Find_AlarmLog)
static int JDB_Delete_AlarmLog(const char *Table_Name) { return log_drop("AlarmLog", NULL, Table_Name); }
PAIR(JDB_Delete_AlarmLog)

/* Deletes the records given by AlarmID and PostTime from whichever day holds them; 1 if every
 * one was found. */
EXPORT int JDB_Delete_AlarmLog_Ex(const char **log_Item, int Item_Count)
{
    char dir[PATH], file[PATH];
    void *names;
    int count, *found = calloc(Item_Count > 0 ? Item_Count : 1, sizeof(int)), ok = K_OK;
    k_lock();
    db_dir(dir, "AlarmLog", NULL);
    list_tables(dir, &names, &count);
    for (int n = 0; n < count; n++) {
        table t;
        int changed = 0;
        table_file(file, dir, ((char **)names)[n]);
        tab_load(&t, 10, file);
        for (int i = 0; i < Item_Count; i++)
            for (int r = t.n - 1; r >= 0; r--)
                if (strcmp(cell(&t, r, ALARM_ID), str(log_Item[i * 10 + ALARM_ID])) == 0 && strcmp(cell(&t, r, ALARM_POST_TIME), str(log_Item[i * 10 + ALARM_POST_TIME])) == 0) {
                    tab_del(&t, r);
                    found[i] = changed = 1;
                }
        if (changed && tab_save(&t, file) != K_OK) ok = K_FAIL;
        tab_free(&t);
    }
    free_records(&names, count, 1);
    k_unlock();
    for (int i = 0; i < Item_Count; i++) if (!found[i]) ok = K_FAIL;
    free(found);
    return ok;
}

/* ---- op log: one table a day; the record without a table goes to today's ---- */

static int JDB_Connect_OpLog(void) { return connect_db("OpLog", NULL); }
PAIR(JDB_Connect_OpLog)
static void JDB_Disconnect_OpLog(void) { }
PAIR(JDB_Disconnect_OpLog)
static int JDB_Get_OpLog_Name_List(void **Table_Name_List, int *Item_Count) { return log_names("OpLog", NULL, Table_Name_List, Item_Count); }
PAIR(JDB_Get_OpLog_Name_List)
static void JDB_Free_OpLog_Name_List(void **Table_Name_List, int Item_Count) { free_records(Table_Name_List, Item_Count, 1); }
PAIR(JDB_Free_OpLog_Name_List)
static int JDB_Get_OpLog(const char *Table_Name, void **log_Item_List, int *Item_Count) { return log_get("OpLog", NULL, Table_Name, 5, log_Item_List, Item_Count); }
PAIR(JDB_Get_OpLog)
static void JDB_Free_OpLog(void **log_Item_List, int Item_Count) { free_records(log_Item_List, Item_Count, 5); }
PAIR(JDB_Free_OpLog)
EXPORT int JDB_Add_OpLog_Ex(const char *Table_Name, const char **log_Item) { return log_add("OpLog", NULL, Table_Name, 5, log_Item); }
static int JDB_Add_OpLog(const char **log_Item) { char day[11]; today(day); return JDB_Add_OpLog_Ex(day, log_Item); }
PAIR(JDB_Add_OpLog)
static int JDB_Find_OpLog(const char *Table_Name) { return log_find("OpLog", NULL, Table_Name); }
PAIR(JDB_Find_OpLog)
static int JDB_Delete_OpLog(const char *Table_Name) { return log_drop("OpLog", NULL, Table_Name); }
PAIR(JDB_Delete_OpLog)

/* The user log: a record of today's op log with no page module, stamped now. */
static int JDB_Add_UserLog(const char *User_Name, const char *Group_Name, const char *Log_Text)
{
    char now[20];
    k_copy(now, sizeof now, k_now());
    const char *item[5] = { User_Name, Group_Name, "", now, Log_Text };
    return JDB_Add_OpLog(item);
}
PAIR(JDB_Add_UserLog)

/* ---- data log: named tables per key, and the IO points a key polls ---- */

static int JDB_Connect_DataLog(const char *Key_Name) { return connect_db("DataLog", str(Key_Name)); }
PAIR(JDB_Connect_DataLog)
static void JDB_Disconnect_DataLog(const char *Key_Name) { (void)Key_Name; }
PAIR(JDB_Disconnect_DataLog)
static int JDB_Get_DataLog_Name_List(const char *Key_Name, void **Table_Name_List, int *Item_Count) { return log_names("DataLog", str(Key_Name), Table_Name_List, Item_Count); }
PAIR(JDB_Get_DataLog_Name_List)
static void JDB_Free_DataLog_Name_List(void **Table_Name_List, int Item_Count) { free_records(Table_Name_List, Item_Count, 1); }
PAIR(JDB_Free_DataLog_Name_List)
static int JDB_Get_DataLog(const char *Key_Name, const char *Table_Name, void **log_Item_List, int *Item_Count) { return log_get("DataLog", str(Key_Name), Table_Name, 5, log_Item_List, Item_Count); }
PAIR(JDB_Get_DataLog)
static void JDB_Free_DataLog(void **log_Item_List, int Item_Count) { free_records(log_Item_List, Item_Count, 5); }
PAIR(JDB_Free_DataLog)
static int JDB_Add_DataLog(const char *Key_Name, const char *Table_Name, const char **log_Item) { return log_add("DataLog", str(Key_Name), Table_Name, 5, log_Item); }
PAIR(JDB_Add_DataLog)
static int JDB_Find_DataLog(const char *Key_Name, const char *Table_Name) { return log_find("DataLog", str(Key_Name), Table_Name); }
PAIR(JDB_Find_DataLog)
static int JDB_Delete_DataLog(const char *Key_Name, const char *Table_Name) { return log_drop("DataLog", str(Key_Name), Table_Name); }
PAIR(JDB_Delete_DataLog)

typedef struct { char *IO_Name; int Poll_Time; int IO_Point; int IO_Type; } io_item;

static void io_file(char *file, const char *Key_Name)
{
    char dir[PATH];
    db_dir(dir, "DataLogIO", NULL);
    table_file(file, dir, Key_Name);
}

/* Adds an IO (or sets its poll time if the key has it already). */
static int JDB_Add_DataLog_IO(const char *Key_Name, const char *IO_Name, int Poll_Time)
{
    char file[PATH], poll[16];
    table t;
    snprintf(poll, sizeof poll, "%d", Poll_Time);
    const char *fields[2] = { str(IO_Name), poll };
    k_lock();
    io_file(file, Key_Name);
    tab_load(&t, 2, file);
    int r = tab_find(&t, 0, IO_Name, -1, NULL);
    if (r >= 0) tab_set(&t, r, 1, poll);
    else tab_add(&t, fields);
    int ok = tab_save(&t, file);
    tab_free(&t);
    k_unlock();
    return ok;
}
PAIR(JDB_Add_DataLog_IO)

/* The IO list of a key, with the point and type of each name in the IO table (-1 if none). */
static int JDB_Get_DataLog_IO(const char *Key_Name, void **log_Item_List, int *Item_Count)
{
    char file[PATH];
    table t;
    k_lock();
    io_file(file, Key_Name);
    int found = tab_load(&t, 2, file);
    io_item *list = t.n ? calloc(t.n, sizeof *list) : NULL;
    for (int r = 0; r < t.n; r++) {
        list[r].IO_Name = k_dup(cell(&t, r, 0));
        list[r].Poll_Time = atoi(cell(&t, r, 1));
        JIO_Find_Ex(&list[r].IO_Point, &list[r].IO_Type, 1, cell(&t, r, 0));
    }
    *log_Item_List = list;
    *Item_Count = t.n;
    tab_free(&t);
    k_unlock();
    return found ? K_OK : K_FAIL;
}
PAIR(JDB_Get_DataLog_IO)

static void JDB_Free_DataLog_IO(void **log_Item_List, int Item_Count)
{
    io_item *list = log_Item_List ? *log_Item_List : NULL;
    if (!list) return;
    for (int i = 0; i < Item_Count; i++) free(list[i].IO_Name);
    free(list);
    *log_Item_List = NULL;
}
PAIR(JDB_Free_DataLog_IO)

/* Removes the whole IO list of a key. */
static int JDB_Delete_DataLog_IO(const char *Key_Name)
{
    char file[PATH];
    k_lock();
    io_file(file, Key_Name);
    int ok = remove(file) == 0;
    k_unlock();
    return ok ? K_OK : K_FAIL;
}
PAIR(JDB_Delete_DataLog_IO)

EXPORT int JDB_Delete_DataLog_IO_Ex(const char *Key_Name, const char *IO_Name)
{
    char file[PATH];
    table t;
    k_lock();
    io_file(file, Key_Name);
    tab_load(&t, 2, file);
    int r = tab_find(&t, 0, IO_Name, -1, NULL), ok = K_FAIL;
    if (r >= 0) { tab_del(&t, r); ok = tab_save(&t, file); }
    tab_free(&t);
    k_unlock();
    return ok;
}

/* ---- process log: named tables per key ---- */

static int JDB_Connect_ProcessLog(const char *Key_Name) { return connect_db("ProcessLog", str(Key_Name)); }
PAIR(JDB_Connect_ProcessLog)
static void JDB_Disconnect_ProcessLog(const char *Key_Name) { (void)Key_Name; }
PAIR(JDB_Disconnect_ProcessLog)
static int JDB_Get_ProcessLog_Name_List(const char *Key_Name, void **Table_Name_List, int *Item_Count) { return log_names("ProcessLog", str(Key_Name), Table_Name_List, Item_Count); }
PAIR(JDB_Get_ProcessLog_Name_List)
static void JDB_Free_ProcessLog_Name_List(void **Table_Name_List, int Item_Count) { free_records(Table_Name_List, Item_Count, 1); }
PAIR(JDB_Free_ProcessLog_Name_List)
static int JDB_Get_ProcessLog(const char *Key_Name, const char *Table_Name, void **log_Item_List, int *Item_Count) { return log_get("ProcessLog", str(Key_Name), Table_Name, 10, log_Item_List, Item_Count); }
PAIR(JDB_Get_ProcessLog)
static void JDB_Free_ProcessLog(void **log_Item_List, int Item_Count) { free_records(log_Item_List, Item_Count, 10); }
PAIR(JDB_Free_ProcessLog)
static int JDB_Add_ProcessLog(const char *Key_Name, const char *Table_Name, const char **log_Item) { return log_add("ProcessLog", str(Key_Name), Table_Name, 10, log_Item); }
PAIR(JDB_Add_ProcessLog)
static int JDB_Find_ProcessLog(const char *Key_Name, const char *Table_Name) { return log_find("ProcessLog", str(Key_Name), Table_Name); }
PAIR(JDB_Find_ProcessLog)
static int JDB_Delete_ProcessLog(const char *Key_Name, const char *Table_Name) { return log_drop("ProcessLog", str(Key_Name), Table_Name); }
PAIR(JDB_Delete_ProcessLog)

static int process_load(table *t, const char *Key_Name, const char *Table_Name, char *file)
{
    char dir[PATH];
    db_dir(dir, "ProcessLog", str(Key_Name));
    table_file(file, dir, Table_Name);
    return tab_load(t, 10, file);
}

/* The last record of a table, into the caller's record (strings freed by Free_ProcessLog). */
static int JDB_Get_Last_ProcessLog(const char *Key_Name, const char *Table_Name, char **log_Item)
{
    char file[PATH];
    table t;
    k_lock();
    process_load(&t, Key_Name, Table_Name, file);
    for (int i = 0; t.n > 0 && i < 10; i++) log_Item[i] = k_dup(cell(&t, t.n - 1, i));
    int ok = t.n > 0;
    tab_free(&t);
    k_unlock();
    return ok ? K_OK : K_FAIL;
}
PAIR(JDB_Get_Last_ProcessLog)

/* The records of every table of the key that started today. */
static int JDB_Get_Today_ProcessLog(const char *Key_Name, void **log_Item_List, int *Item_Count)
{
    char dir[PATH], file[PATH], day[11];
    void *names;
    int count;
    table all = { 10, 0, 0, NULL };
    today(day);
    k_lock();
    db_dir(dir, "ProcessLog", str(Key_Name));
    int ok = list_tables(dir, &names, &count);
    for (int n = 0; n < count; n++) {
        table t;
        table_file(file, dir, ((char **)names)[n]);
        tab_load(&t, 10, file);
        for (int r = 0; r < t.n; r++)
            if (strncmp(cell(&t, r, PROC_START), day, 10) == 0) tab_add(&all, (const char *const *)&t.v[(size_t)r * 10]);
        tab_free(&t);
    }
    free_records(&names, count, 1);
    *log_Item_List = rows_out(&all, NULL, all.n, 10);
    *Item_Count = all.n;
    tab_free(&all);
    k_unlock();
    return ok;
}
PAIR(JDB_Get_Today_ProcessLog)

/* Closes a table: the records that have no EndTime get the current time. */
static int JDB_Outdate_ProcessLog(const char *Key_Name, const char *Table_Name)
{
    char file[PATH];
    table t;
    k_lock();
    int ok = process_load(&t, Key_Name, Table_Name, file) ? K_OK : K_FAIL;
    for (int r = 0; ok == K_OK && r < t.n; r++)
        if (!cell(&t, r, PROC_END)[0]) tab_set(&t, r, PROC_END, k_now());
    if (ok == K_OK) ok = tab_save(&t, file);
    tab_free(&t);
    k_unlock();
    return ok;
}
PAIR(JDB_Outdate_ProcessLog)

/* Starts a record with the next ProcessID of the table, started now, typed AUTO or MANUAL. */
static int JDB_New_ProcessID(const char *Key_Name, const char *Table_Name, int IsAuto)
{
    char file[PATH], id[16], now[20];
    table t;
    k_lock();
    process_load(&t, Key_Name, Table_Name, file);
    snprintf(id, sizeof id, "%d", next_id(&t, PROC_ID));
    k_copy(now, sizeof now, k_now());
    const char *fields[10] = { "", "", "", "", id, "", now, "", "", IsAuto ? "AUTO" : "MANUAL" };
    tab_add(&t, fields);
    int ok = tab_save(&t, file);
    tab_free(&t);
    k_unlock();
    return ok;
}
PAIR(JDB_New_ProcessID)

/* ---- lot log: the process records of each lot, over every key ---- */

/* Every process record of every key into one table. */
static void all_process_records(table *all)
{
    char dir[PATH], sub[PATH + 256], file[PATH];
    memset(all, 0, sizeof *all);
    all->nf = 10;
    db_dir(dir, "ProcessLog", NULL);
    DIR *d = opendir(dir);
    if (!d) return;
    struct dirent *e;
    while ((e = readdir(d))) {
        if (e->d_name[0] == '.') continue;
        void *names;
        int count;
        snprintf(sub, sizeof sub, "%s/%s", dir, e->d_name);
        if (list_tables(sub, &names, &count) != K_OK) continue;
        for (int n = 0; n < count; n++) {
            table t;
            table_file(file, sub, ((char **)names)[n]);
            tab_load(&t, 10, file);
            for (int r = 0; r < t.n; r++) tab_add(all, (const char *const *)&t.v[(size_t)r * 10]);
            tab_free(&t);
        }
        free_records(&names, count, 1);
    }
    closedir(d);
}

static int JDB_Connect_LotLog(void) { return connect_db("ProcessLog", NULL); }
PAIR(JDB_Connect_LotLog)
static void JDB_Disconnect_LotLog(void) { }
PAIR(JDB_Disconnect_LotLog)

static int JDB_Get_LotLog_Name_List(void **Table_Name_List, int *Item_Count)
{
    table all;
    k_lock();
    all_process_records(&all);
    char **names = all.n ? malloc(all.n * sizeof(char *)) : NULL;
    int n = 0;
    for (int r = 0; r < all.n; r++) {
        const char *lot = cell(&all, r, PROC_LOT);
        int seen = !lot[0];
        for (int i = 0; !seen && i < n; i++) seen = strcmp(names[i], lot) == 0;
        if (!seen) names[n++] = k_dup(lot);
    }
    if (n) qsort(names, n, sizeof(char *), by_name);
    *Table_Name_List = names;
    *Item_Count = n;
    tab_free(&all);
    k_unlock();
    return K_OK;
}
PAIR(JDB_Get_LotLog_Name_List)

static void JDB_Free_LotLog_Name_List(void **Table_Name_List, int Item_Count) { free_records(Table_Name_List, Item_Count, 1); }
PAIR(JDB_Free_LotLog_Name_List)

static int JDB_Get_LotLog(const char *Table_Name, void **log_Item_List, int *Item_Count)
{
    table all;
    k_lock();
    all_process_records(&all);
    int *rows = malloc((all.n + 1) * sizeof(int)), n = 0;
    for (int r = 0; r < all.n; r++) if (strcmp(cell(&all, r, PROC_LOT), str(Table_Name)) == 0) rows[n++] = r;
    *log_Item_List = rows_out(&all, rows, n, 10);
    *Item_Count = n;
    free(rows);
    tab_free(&all);
    k_unlock();
    return n > 0 ? K_OK : K_FAIL;
}
PAIR(JDB_Get_LotLog)

static void JDB_Free_LotLog(void **log_Item_List, int Item_Count) { free_records(log_Item_List, Item_Count, 10); }
PAIR(JDB_Free_LotLog)
